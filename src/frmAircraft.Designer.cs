using System;
using System.Windows.Forms;

namespace FsxTraffCreator
{
    partial class frmAircraft
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSelect = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lvAircraft = new System.Windows.Forms.ListView();
            this.chTitle = new System.Windows.Forms.ColumnHeader();
            this.chModel = new System.Windows.Forms.ColumnHeader();
            this.chSpeed = new System.Windows.Forms.ColumnHeader();
            this.chAi = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbFL = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(12, 9);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "Выбрать";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSelect);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 489);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(575, 44);
            this.panel1.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(93, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lvAircraft
            // 
            this.lvAircraft.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTitle,
            this.chModel,
            this.chSpeed,
            this.chAi});
            this.lvAircraft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAircraft.FullRowSelect = true;
            this.lvAircraft.HideSelection = false;
            this.lvAircraft.Location = new System.Drawing.Point(0, 37);
            this.lvAircraft.MultiSelect = false;
            this.lvAircraft.Name = "lvAircraft";
            this.lvAircraft.Size = new System.Drawing.Size(575, 452);
            this.lvAircraft.TabIndex = 3;
            this.lvAircraft.View = System.Windows.Forms.View.Details;
            this.lvAircraft.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvAircraft_MouseDoubleClick);
            // 
            // chTitle
            // 
            this.chTitle.Text = "Самолет";
            this.chTitle.Width = 290;
            // 
            // chModel
            // 
            this.chModel.Text = "Модель";
            this.chModel.Width = 120;
            // 
            // chSpeed
            // 
            this.chSpeed.Text = "Скорость";
            this.chSpeed.Width = 80;
            // 
            // chAi
            // 
            this.chAi.Text = "ИИ";
            this.chAi.Width = 50;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbFL);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(575, 37);
            this.panel2.TabIndex = 5;
            // 
            // tbFL
            // 
            this.tbFL.Location = new System.Drawing.Point(96, 6);
            this.tbFL.Name = "tbFL";
            this.tbFL.Size = new System.Drawing.Size(80, 20);
            this.tbFL.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Эшелон (FL)";
            // 
            // frmAircraft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(575, 533);
            this.Controls.Add(this.lvAircraft);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmAircraft";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Выбор самолета";
            this.Load += new System.EventHandler(this.frmAircraft_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Button btnSelect;
        private Panel panel1;
        private ListView lvAircraft;
        private ColumnHeader chTitle;
        private ColumnHeader chModel;
        private ColumnHeader chSpeed;
        private ColumnHeader chAi;
        private Button btnCancel;
        private Panel panel2;
        private TextBox tbFL;
        private Label label1;
    }
}
