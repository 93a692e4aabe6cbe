namespace FsxTraffCreator
{
    partial class frmAirWizard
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAirWizard));
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnSelect = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnSelectDeparture = new System.Windows.Forms.Button();
			this.btnSelectAircraft = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tvICAO = new System.Windows.Forms.TreeView();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnSelect);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 593);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(804, 44);
			this.panel1.TabIndex = 3;
			// 
			// btnSelect
			// 
			this.btnSelect.Location = new System.Drawing.Point(12, 9);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new System.Drawing.Size(75, 23);
			this.btnSelect.TabIndex = 0;
			this.btnSelect.Text = "Готово";
			this.btnSelect.UseVisualStyleBackColor = true;
			this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnSelectDeparture);
			this.groupBox1.Controls.Add(this.btnSelectAircraft);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(780, 57);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Параметры";
			// 
			// btnSelectDeparture
			// 
			this.btnSelectDeparture.BackColor = System.Drawing.SystemColors.Control;
			this.btnSelectDeparture.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSelectDeparture.Location = new System.Drawing.Point(534, 19);
			this.btnSelectDeparture.Name = "btnSelectDeparture";
			this.btnSelectDeparture.Size = new System.Drawing.Size(240, 23);
			this.btnSelectDeparture.TabIndex = 6;
			this.btnSelectDeparture.Text = "Выбрать ICAO отправления";
			this.btnSelectDeparture.UseVisualStyleBackColor = false;
			this.btnSelectDeparture.Click += new System.EventHandler(this.btnSelectDeparture_Click);
			// 
			// btnSelectAircraft
			// 
			this.btnSelectAircraft.BackColor = System.Drawing.SystemColors.Control;
			this.btnSelectAircraft.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSelectAircraft.Location = new System.Drawing.Point(6, 19);
			this.btnSelectAircraft.Name = "btnSelectAircraft";
			this.btnSelectAircraft.Size = new System.Drawing.Size(522, 23);
			this.btnSelectAircraft.TabIndex = 5;
			this.btnSelectAircraft.Text = "Выбрать самолет";
			this.btnSelectAircraft.UseVisualStyleBackColor = false;
			this.btnSelectAircraft.Click += new System.EventHandler(this.btnSelectAircraft_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tvICAO);
			this.groupBox2.Location = new System.Drawing.Point(12, 75);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(780, 512);
			this.groupBox2.TabIndex = 6;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Аэропорты назначения";
			// 
			// tvICAO
			// 
			this.tvICAO.CheckBoxes = true;
			this.tvICAO.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvICAO.Location = new System.Drawing.Point(3, 16);
			this.tvICAO.Name = "tvICAO";
			this.tvICAO.Size = new System.Drawing.Size(774, 493);
			this.tvICAO.TabIndex = 5;
			// 
			// frmAirWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(804, 637);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAirWizard";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Мастер добавления самолета";
			this.Load += new System.EventHandler(this.frmAirWizard_Load);
			this.Shown += new System.EventHandler(this.frmAirWizard_Shown);
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

    }
}
