using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber.Tests
{
    // Test helper: runs a program's Main in this process (started by a test as a child process),
    // answers every message box (printing its text) and, when asked, presses a form's button while it works.
    public static class Driver
    {
        public static int Main(string[] args)
        {
            // args: <exe path> <answer Yes|No|OK> <button field to press or -> <program args...>
            var program = Assembly.LoadFrom(args[0]);
            var answer = (DialogResult)Enum.Parse(typeof(DialogResult), args[1]);
            string button = args[2];
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Console.WriteLine("MSG: " + (text != null ? text.GetValue(f) : f.Text));
                        f.DialogResult = answer;
                    }
                    else if (button != "-")
                    {
                        var field = f.GetType().GetField(button, BindingFlags.NonPublic | BindingFlags.Instance);
                        var label = f.Controls.OfType<Label>().FirstOrDefault();
                        if (field != null && label != null && label.Text.Contains("másolása"))
                        {
                            Console.WriteLine("PRESS: " + button);
                            var gomb = (Button)field.GetValue(f);
                            f.BeginInvoke(new Action(gomb.PerformClick));
                            button = "-";
                        }
                    }
                }
            };
            timer.Start();
            program.EntryPoint.Invoke(null, new object[] { args.Skip(3).ToArray() });
            return 0;
        }
    }
}
