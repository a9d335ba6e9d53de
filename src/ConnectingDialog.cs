/*
 * Counts down five seconds while a sensor connection is awaited, and records whether a model was
 * reported. Load resets the counter, labels and flags, then starts the one-second timer. Each tick
 * shows the lower count and, at zero, sets bFinished and stops the timer. GotModel shows the
 * reported model name and sets the flag that IsConnected returns.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.IO.Ports;
using Paradigm.Utilities;

#endregion

namespace EvleLio
{
	public partial class ConnectingDialog : Form
	{

		#region Class Member Declarations

		public bool bFinished;

		private int nTimeout = 5;

		private bool bFound = true;

		#endregion

		#region Constructors & Destructors

		public ConnectingDialog()
		{
			InitializeComponent();
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Every call counts as found, even for an unlisted number, which shows "NOT SET"; 730, for
		/// instance, shows "VPF-730".
		/// </summary>
		public void GotModel(int nModel)
		{
			string snModel = "NOT FOUND";

			switch (nModel)
			{
				case 20:
					snModel = "RWS-20";
					break;
				case 30:
					snModel = "RWS-30";
					break;
				case 50:
					snModel = "SWS-050";
					break;
				case 100:
					snModel = "SWS-100";
					break;
				case 200:
					snModel = "SWS-200";
					break;
				case 250:
					snModel = "SWS-250";
					break;
				case 710:
					snModel = "VPF-710";
					break;
				case 730:
					snModel = "VPF-730";
					break;
				case 750:
					snModel = "VPF-750";
					break;
				default:
					snModel = "NOT SET";
					break;
			}

			labelConnectFound.Text = snModel;

			bFound = true;
		}

		public bool IsConnected()
		{
			return bFound;
		}

		#endregion

		private void ConnectingDialog_Load(object sender, EventArgs e)
		{
			nTimeout = 5;
			labelConnectSecs.Text = nTimeout.ToString();
			labelConnectFound.Text = "";

			bFinished = false;
			bFound = false;

			timerConnect.Start();

		}

		private void timerConnect_Tick(object sender, EventArgs e)
		{
			nTimeout--;
			labelConnectSecs.Text = nTimeout.ToString();

			// Reached on the fifth one-second tick after Load, since Load restarts the count at 5.
			if (nTimeout == 0)
			{
				bFinished = true;
				timerConnect.Stop();

			}//end if
		}

		private void buttonConnectCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void ConnectingDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			timerConnect.Stop();
		}
	}
}
