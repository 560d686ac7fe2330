using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace MXControlSuite.Tests
{
    /// <summary>
    /// Test helpers: reach a form's private controls and handlers as the user's input does, and answer its modal dialogs.
    /// </summary>
    internal static class TestHelpers
    {
        /// <summary>
        /// Non-public members too, so private controls and handlers are reachable.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>A field (control, flag ...) of owner or of its base classes.</summary>
        internal static T Get<T>(object owner, string name)
        {
            // GetField on a derived type does not return its base classes' private fields, so each
            // class in the chain is asked in turn.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, Members);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Invokes owner's event handler (its own or a base class's) as the control sender raises it.</summary>
        internal static void Call(object owner, string handler, object sender = null, EventArgs args = null)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                // DeclaredOnly asks one class at a time, so the most derived declaration is found
                // first.
                MethodInfo method = t.GetMethod(handler, Members | BindingFlags.DeclaredOnly);
                if (method != null)
                {
                    // A handler takes (sender, EventArgs); missing args become EventArgs.Empty, as
                    // a control would pass them.
                    method.Invoke(owner, new object[] { sender, args ?? EventArgs.Empty });
                    return;
                }
            }
            throw new MissingMethodException(handler);
        }

        /// <summary>Raises a control's own event (OnClick, OnKeyPress, OnMouseDown ...) as the user's input would.</summary>
        internal static void Raise(Control control, string on, EventArgs e)
        {
            // The On methods are protected; Invoke still dispatches virtually, so a control's own
            // override runs.
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        internal static IEnumerable<Control> All(Control parent)
        {
            // Depth first: each control comes before its children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Answers each modal dialog that opens on this thread (MessageBox, WaitForm, file dialog ...) as the user would, with the
        /// next of answers: a DialogResult, a file name typed into a file dialog, or a function of the dialog (DialogResult.None:
        /// the function has answered it); the last answer serves every further dialog. Flash writing runs on. Dispose stops it.
        /// The answer runs from the dialog's message loop, not in the tick: a dialog that it pops is answered too.
        /// Mono's file dialog is made to open in the folder of the first file name: in a last folder that is gone
        /// it shows its Desktop, which refuses a typed path, and with any picture there its thumbnail thread deadlocks with a quick
        /// answer (Mono 6.8); so each test's files lie in a folder of their own (NewFolder).
        /// </summary>
        internal static Timer Answer(params object[] answers)
        {
            // Only the first file name among the answers sets the folder.
            foreach (string file in answers.OfType<string>().Take(1))
            {
                // MWFConfig is internal to Mono's WinForms, so it is reached by reflection.
                typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
                    .Invoke(null, new object[] { "FileDialog", "LastFolder", Path.GetDirectoryName(file) });
            }
            int next = 0;
            // At 50 ms a tick, a count of 20 is 1 s.
            Dictionary<Form, int> answered = new Dictionary<Form, int>(); // and the ticks since
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (o, e) =>
            {
                foreach (Form shown in answered.Keys.ToList())
                {
                    // closed, or still open 1 s after its answer (Mono keeps the last DialogResult of a dialog shown again)
                    if (!shown.Visible || ++answered[shown] == 20)
                    {
                        answered.Remove(shown);
                    }
                }
                // The newest visible modal dialog not yet answered; the flash-writing form is left
                // to run.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal
                    && !(f is jrdFirmwareUpdate.FormFlashWriting) && !answered.ContainsKey(f));
                if (form == null)
                {
                    return;
                }
                // past 100 answers every dialog is cancelled: a test does not hang
                object answer = (next < 100) ? answers[Math.Min(next, answers.Length - 1)] : DialogResult.Cancel;
                next++;
                // Marked before the answer runs, so the following ticks do not answer the same
                // dialog twice.
                answered[form] = 0;
                form.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        if (answer is Func<Form, DialogResult>)
                        {
                            // The function's result stands as the answer; None means it has
                            // answered the dialog itself.
                            answer = ((Func<Form, DialogResult>)answer)(form);
                        }
                        // A string is typed as a file name; any other answer must be a
                        // DialogResult, else the cast throws and the dialog is cancelled below.
                        if (answer is string)
                        {
                            // The file dialog's typed-name box is its only DropDown combo box; a
                            // dialog without one, or without an AcceptButton, throws and is
                            // cancelled.
                            All(form).OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = (string)answer;
                            form.AcceptButton.PerformClick();
                        }
                        else if ((DialogResult)answer != DialogResult.None)
                        {
                            form.DialogResult = (DialogResult)answer;
                        }
                    }
                    catch (Exception)
                    {
                        // not the dialog the answer was for: the test's own checks find out
                        form.DialogResult = DialogResult.Cancel;
                    }
                }));
            };
            timer.Start();
            return timer;
        }

        internal static string NewFolder()
        {
            // A random name under the temp folder gives each test an empty folder of its own.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        /// <summary>Answers every modal dialog with answer(dialog).</summary>
        internal static Timer Answer(Func<Form, DialogResult> answer)
        {
            // The cast picks the params overload; without it this call would resolve to itself.
            return Answer((object)answer);
        }

        /// <summary>
        /// Runs a program's Main (program: its class, folder: its project's folder) on this thread: its dialogs get answers; once
        /// its main window shows, look reads it and it is closed, so Application.Run returns. Main reads its data file and
        /// Connector.cfg beside the tests (both programs ship an ApplicationData.txt there: the program's own stands in meanwhile).
        /// </summary>
        internal static void RunMain<TMain>(string folder, string program, Action<TMain> look, params object[] answers) where TMain : Form
        {
            // The shared data file's bytes are kept and written back in finally, whatever Main
            // does.
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ApplicationData.txt");
            byte[] shipped = File.ReadAllBytes(dataFile);
            Exception failed = null;
            int ticks = 0;
            Timer main = new Timer();
            main.Interval = 100;
            main.Tick += (s, e) =>
            {
                TMain frmMain = Application.OpenForms.OfType<TMain>().FirstOrDefault(form => form.Visible);
                if (frmMain != null)
                {
                    // Stopped before look runs: a modal dialog in look pumps messages and would
                    // tick this timer again.
                    main.Stop();
                    try
                    {
                        look(frmMain);
                    }
                    catch (Exception ex)
                    {
                        // Kept, so the window still closes and Main returns; rethrown once it has.
                        failed = ex;
                    }
                    // Closing the main window ends Application.Run, so Main returns.
                    frmMain.Close();
                }
                else if (++ticks == 100)
                {
                    // no main window in 10 s: the program is closed, the test fails below
                    Application.OpenForms.Cast<Form>().ToList().ForEach(form => form.Close());
                }
            };
            try
            {
                // The program's own data file replaces the shared one while Main runs.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", folder, "ApplicationData.txt"), dataFile, true);
                main.Start();
                using (Answer(answers))
                {
                    // Main is static and non-public; it runs on this thread until its main window
                    // closes.
                    Type.GetType(program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                }
            }
            finally
            {
                main.Dispose();
                File.WriteAllBytes(dataFile, shipped);
            }
            // ticks only reaches 100 when no main window showed.
            Assert.True(ticks < 100, "the main window did not show");
            if (failed != null)
            {
                throw failed;
            }
        }
    }

    /// <summary>A socat pty pair: the stand-in serves A, the program opens B. Dispose ends socat.</summary>
    internal sealed class PtyPair : IDisposable
    {
        /// <summary>
        /// -d -d makes socat log each pty's name on stderr; raw and echo=0 pass bytes unchanged.
        /// </summary>
        private readonly Process socat = Process.Start(new ProcessStartInfo("socat", "-d -d pty,raw,echo=0 pty,raw,echo=0")
        { RedirectStandardError = true, UseShellExecute = false });
        public readonly string A, B;

        public PtyPair()
        {
            // The first two stderr lines name the ptys in order; ReadLine waits until socat writes
            // them.
            A = Regex.Match(socat.StandardError.ReadLine(), "/dev/pts/\\d+").Value;
            B = Regex.Match(socat.StandardError.ReadLine(), "/dev/pts/\\d+").Value;
        }

        public void Dispose()
        {
            // Killing socat closes both ptys.
            socat.Kill();
            socat.Dispose();
        }
    }
}
