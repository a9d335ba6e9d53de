// Stand-in for Mono's System.IO.Ports.SerialPort, which on Linux never raises DataReceived.
// This class derives from System.dll's port and raises DataReceived from a background thread
// whenever bytes wait to be read, so the program's own handler receives as it does on Windows.
extern alias SystemDll;

using System.Threading;

namespace System.IO.Ports
{
	public class SerialPort : SystemDll::System.IO.Ports.SerialPort
	{
		public new event SerialDataReceivedEventHandler DataReceived;

		public new void Open()
		{
			base.Open();
			Thread watcher = new Thread(Watch) { IsBackground = true, Name = "SerialPort DataReceived" };
			watcher.Start();
		}

		private void Watch()
		{
			try
			{
				while (IsOpen)
				{
					if (BytesToRead > 0)
						DataReceived?.Invoke(this, null);
					Thread.Sleep(10);
				}
			}
			catch (InvalidOperationException)
			{
				// The port was closed between the check and the read.
			}
			catch (IOException)
			{
			}
		}
	}
}
