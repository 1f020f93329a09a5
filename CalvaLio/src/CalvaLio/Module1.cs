/*
 * Runs frmMain's shared instance as the application's main form and formats an object name and
 * event text into one line for that form.
 */
namespace CalvaLio
{
	using System;
	using Microsoft.VisualBasic.Compatibility.VB6;
	using Microsoft.VisualBasic;
	
	public sealed class Module1
	{
		[STAThread]
		public static void Main()
		{
			System.Windows.Forms.Application.Run(frmMain.InstancePtr);
		}
		public static void AddEventToList(string nameObj, string EventStr)
		{
			frmMain.InstancePtr.AddEventInfo("Object: " + nameObj + "      Event: " + EventStr);
		}
	}
	
}
