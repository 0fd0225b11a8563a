/*
 * Starts the Windows Forms message loop with a new Form1 as main window.
 */
namespace броуновское_движение
{
	static class Program
	{
		[System.STAThread()]
		internal static void Main()
		{
			System.Windows.Forms.Application.Run(new Form1());
		}
	}
}
