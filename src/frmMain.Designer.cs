using System;
using System.Windows.Forms;

namespace FsxTraffCreator
{
    partial class frmMain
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAirWizard = new System.Windows.Forms.Button();
            this.lbAircrafts = new System.Windows.Forms.ListBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAirWizard);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 44);
            this.panel1.TabIndex = 0;
            // 
            // btnAirWizard
            // 
            this.btnAirWizard.Location = new System.Drawing.Point(12, 9);
            this.btnAirWizard.Name = "btnAirWizard";
            this.btnAirWizard.Size = new System.Drawing.Size(220, 23);
            this.btnAirWizard.TabIndex = 0;
            this.btnAirWizard.Text = "Мастер добавления самолета";
            this.btnAirWizard.UseVisualStyleBackColor = true;
            this.btnAirWizard.Click += new System.EventHandler(this.btnAirWizard_Click);
            // 
            // lbAircrafts
            // 
            this.lbAircrafts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAircrafts.Location = new System.Drawing.Point(0, 44);
            this.lbAircrafts.Name = "lbAircrafts";
            this.lbAircrafts.Size = new System.Drawing.Size(784, 517);
            this.lbAircrafts.TabIndex = 1;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.lbAircrafts);
            this.Controls.Add(this.panel1);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Создание AI трафика FSX";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel1;
        private Button btnAirWizard;
        private ListBox lbAircrafts;
    }
}
