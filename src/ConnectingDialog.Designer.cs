namespace EvleLio
{
	partial class ConnectingDialog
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelConnectHeader = new System.Windows.Forms.Label();
			this.labelConnect2 = new System.Windows.Forms.Label();
			this.labelConnectSecs = new System.Windows.Forms.Label();
			this.labelConnect3 = new System.Windows.Forms.Label();
			this.labelConnectFound = new System.Windows.Forms.Label();
			this.buttonConnectCancel = new System.Windows.Forms.Button();
			this.timerConnect = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// labelConnectHeader
			// 
			this.labelConnectHeader.AutoSize = true;
			this.labelConnectHeader.Location = new System.Drawing.Point(111, 18);
			this.labelConnectHeader.Name = "labelConnectHeader";
			this.labelConnectHeader.Size = new System.Drawing.Size(185, 15);
			this.labelConnectHeader.TabIndex = 0;
			this.labelConnectHeader.Text = "Connecting to Sensor, Please wait";
			// 
			// labelConnect2
			// 
			this.labelConnect2.AutoSize = true;
			this.labelConnect2.Location = new System.Drawing.Point(112, 60);
			this.labelConnect2.Name = "labelConnect2";
			this.labelConnect2.Size = new System.Drawing.Size(64, 15);
			this.labelConnect2.TabIndex = 1;
			this.labelConnect2.Text = "Timeout in";
			// 
			// labelConnectSecs
			// 
			this.labelConnectSecs.AutoSize = true;
			this.labelConnectSecs.Location = new System.Drawing.Point(182, 60);
			this.labelConnectSecs.Name = "labelConnectSecs";
			this.labelConnectSecs.Size = new System.Drawing.Size(38, 15);
			this.labelConnectSecs.TabIndex = 2;
			this.labelConnectSecs.Text = "label1";
			// 
			// labelConnect3
			// 
			this.labelConnect3.AutoSize = true;
			this.labelConnect3.Location = new System.Drawing.Point(235, 60);
			this.labelConnect3.Name = "labelConnect3";
			this.labelConnect3.Size = new System.Drawing.Size(51, 15);
			this.labelConnect3.TabIndex = 3;
			this.labelConnect3.Text = "Seconds";
			// 
			// labelConnectFound
			// 
			this.labelConnectFound.AutoSize = true;
			this.labelConnectFound.Location = new System.Drawing.Point(170, 96);
			this.labelConnectFound.Name = "labelConnectFound";
			this.labelConnectFound.Size = new System.Drawing.Size(38, 15);
			this.labelConnectFound.TabIndex = 4;
			this.labelConnectFound.Text = "label1";
			// 
			// buttonConnectCancel
			// 
			this.buttonConnectCancel.AutoSize = true;
			this.buttonConnectCancel.Location = new System.Drawing.Point(161, 132);
			this.buttonConnectCancel.Name = "buttonConnectCancel";
			this.buttonConnectCancel.Size = new System.Drawing.Size(71, 25);
			this.buttonConnectCancel.TabIndex = 5;
			this.buttonConnectCancel.Text = "Cancel";
			this.buttonConnectCancel.UseVisualStyleBackColor = true;
			this.buttonConnectCancel.Click += new System.EventHandler(this.buttonConnectCancel_Click);
			// 
			// timerConnect
			// 
			this.timerConnect.Interval = 1000;
			this.timerConnect.Tick += new System.EventHandler(this.timerConnect_Tick);
			// 
			// ConnectingDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonConnectCancel;
			this.ClientSize = new System.Drawing.Size(416, 192);
			this.Controls.Add(this.buttonConnectCancel);
			this.Controls.Add(this.labelConnectFound);
			this.Controls.Add(this.labelConnect3);
			this.Controls.Add(this.labelConnectSecs);
			this.Controls.Add(this.labelConnect2);
			this.Controls.Add(this.labelConnectHeader);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConnectingDialog";
			this.Text = "Connect to Sensor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConnectingDialog_FormClosing);
			this.Load += new System.EventHandler(this.ConnectingDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelConnectHeader;
		private System.Windows.Forms.Label labelConnect2;
		private System.Windows.Forms.Label labelConnectSecs;
		private System.Windows.Forms.Label labelConnect3;
		private System.Windows.Forms.Label labelConnectFound;
		private System.Windows.Forms.Button buttonConnectCancel;
		private System.Windows.Forms.Timer timerConnect;
	}
}
