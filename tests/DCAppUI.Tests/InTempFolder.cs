using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DCAppUI.Tests
{
    /// <summary>
    /// Runs each test in a new empty current folder, where the driver stand-in keeps its profiles.
    /// </summary>
    public class InTempFolder : IDisposable
    {
        readonly string _old = Environment.CurrentDirectory;

        public InTempFolder()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        public virtual void Dispose()
        {
            Environment.CurrentDirectory = _old;
        }

        /// <summary>
        /// Runs the action, closes the message box it shows and returns that box's text, or null
        /// when it shows none.
        /// </summary>
        public static string MessageOf(Action action)
        {
            string text = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (msg != null)
                    {
                        text = (string)msg.GetValue(f);
                        f.Close();
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return text;
        }

        public static void Raise(Control c, string onEvent)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }
    }
}
