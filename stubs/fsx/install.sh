#!/usr/bin/env bash
# Stand-in install of the simulator (the host, not rebuilt): sets what the simulator sets on Windows,
# for the current user, pointing at this folder. Paths the program builds with backslashes are plain
# file names on Linux, so the links below carry those backslashes in their names. Nothing here is
# tracked.
set -e
here=$(cd "$(dirname "$0")" && pwd)
app="$HOME/fsx-stand-in"
reg="$HOME/.mono/registry/CurrentUser/software/microsoft/microsoft games/flight simulator/10.0"
mkdir -p "$reg"
echo "<values><value name=\"AppPath\" type=\"string\">$app</value></values>" > "$reg/values.xml"
ln -sfn "$here/fsx.cfg" "${XDG_CONFIG_HOME:-$HOME/.config}\\Microsoft\\FSX\\fsx.cfg"
for dir in "$here"/SimObjects/*/; do
	ln -sfn "$dir" "$app\\SimObjects\\$(basename "$dir")"
done
