/*
 * Lets tests reach the program's form fields by name through reflection. It also returns the main
 * window's event log, emptied, and builds the exact text of a log line.
 */
using System.Reflection;
using System.Windows.Forms;
using CalvaLio;

namespace Tests.CalvaLioTests
{
    /// <summary>Reaches the private controls and handlers of the program's forms.</summary>
    internal static class Ui
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object owner, string name)
        {
            // Looks up a public or non-public instance field on the owner's runtime type. A wrong
            // name makes GetField return null, so the call throws NullReferenceException.
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        /// <summary>The main window's event list, emptied.</summary>
        public static ListBox ClearedLog()
        {
            ListBox log = Get<ListBox>(frmMain.InstancePtr, "ListBoxEvents");
            log.Items.Clear();
            return log;
        }

        public static string Line(string obj, string evt)
        {
            // Six spaces separate the two parts. For example, Line("A", "One") gives "Object: A
            // Event: One".
            return "Object: " + obj + "      Event: " + evt;
        }
    }
}
