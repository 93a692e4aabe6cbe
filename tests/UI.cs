using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The code keeps static state (Vars, Aircrafts, Airports): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FsxTraffCreator.Tests
{
    static class UI
    {
        /// <summary>A designer field of a form, such as a button to press.</summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Lets posted events such as Shown run.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 20; i++) Application.DoEvents();
        }
    }
}
