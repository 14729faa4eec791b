/*
 * Drives the word-combining form through its real controls: tests find controls by name, raise
 * their protected On... methods by reflection, and then pump the message loop until the buttons
 * are enabled again. Modal dialogs that a step opens, such as sign-in, tips, history, the save
 * dialog and the confirmation, are answered from a Windows Forms timer that ticks while the step
 * runs its own message loop. Each test gets a fresh Form1, whose handle is created in the
 * constructor and which is disposed afterwards. Tests that write the log delete it before and
 * after, reading its path from the form's private field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZzSoftApi;
using ZzSoftApi.Param;

namespace WordArg.Tests
{
    /// <summary>
    /// Drives Form1 as the program joins it. The form is not shown, so the sign-in dialog does not
    /// open, except in the sign-in tests themselves.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every fact, so no text, user or selection carries over
        /// between tests.
        /// </summary>
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            // jisuan and addThread reach the form through Invoke, which needs its handle.
            IntPtr handle = form.Handle;
        }

        public void Dispose()
        {
            form.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested containers too, and throws when no control has the name, so a
            // renamed control fails the test instead of yielding null.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Raises a control's event as Windows Forms does, through its protected On... method.
        /// </summary>
        static void Raise(Control control, string onEvent, EventArgs e)
        {
            // The method is matched on the runtime type of e, so a KeyEventArgs finds
            // OnKeyDown(KeyEventArgs); a mismatch makes GetMethod return null and the Invoke call
            // throw.
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        static void WaitUntil(Func<bool> done)
        {
            // Twenty seconds bounds every wait, so the Assert fails the test rather than letting
            // it hang.
            DateTime deadline = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                Assert.True(DateTime.Now < deadline, "timed out");
                // Pumping messages delivers the Invoke calls from worker threads and the timer
                // ticks on this thread; without it, done would never become true.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs action, answering each modal dialog it opens once, from a Windows Forms timer.
        /// </summary>
        static void Answering(Action action, Action<Form> answer)
        {
            // Remembers answered dialogs, so a dialog that is still open on the next 200 ms tick
            // is not answered twice.
            HashSet<Form> answered = new HashSet<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Takes the last modal form in Application.OpenForms, so a dialog opened from
                    // another dialog is answered first.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (dialog != null && answered.Add(dialog))
                    {
                        answer(dialog);
                    }
                };
                timer.Start();
                // The timer ticks only while action pumps messages, through ShowDialog or
                // WaitUntil; disposing it afterwards stops any further answers.
                action();
            }
        }

        void Click(string button)
        {
            Raise(Find<Button>(button), "OnClick", EventArgs.Empty);
            // The wait ends only once BtnCal and BtnAdd are both enabled, which the tests take as
            // the end of the click's work.
            WaitUntil(() => Find<Button>("BtnCal").Enabled && Find<Button>("BtnAdd").Enabled);
        }

        string LogFileName()
        {
            // Reads the private field so the tests use the same path that the form writes to.
            return (string)typeof(Form1).GetField("LogFileName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void SignInShowsTheUserInTheBanner()
        {
            // The title carries the assembly version inside the parentheses.
            Assert.Contains("(" + typeof(Form1).Assembly.GetName().Version + "版)", form.Text);
            Answering(() =>
            {
                form.Show();
                // Showing the form opens the sign-in dialog, and the banner getting text marks the
                // end of sign-in.
                WaitUntil(() => Find<GroupBox>("zzsoft_gg").Text != "");
            }, login =>
            {
                Assert.IsType<FormLogin>(login);
                login.Controls.OfType<TextBox>().Single().Text = "alice";
                login.Controls.OfType<Button>().Single().PerformClick();
            });
            // The part after the expiry label is empty for this user.
            Assert.Equal("当前用户： alice,到期时间：", Find<GroupBox>("zzsoft_gg").Text);
        }

        [Fact]
        public void ClosingTheSignInEndsTheProgram()
        {
            // Application.ExitThread ends every form of its thread, so the program runs on its own.
            bool ended = false;
            Thread program = new Thread(() =>
            {
                // Application.Run gives the new form its own message loop on this thread; ended is
                // set only if closing the sign-in makes Run return.
                Answering(() => Application.Run(new Form1()), login => login.Close());
                ended = true;
            });
            // A background thread cannot keep the test process alive if the program hangs.
            program.IsBackground = true;
            program.Start();
            Assert.True(program.Join(TimeSpan.FromSeconds(20)) && ended);
        }

        [Fact]
        public void ComputeJoinsEachGroupsWordsWithTheSeparator()
        {
            // Paid, so the blank lines do not count against the free limit.
            form.User = new UserParam { aid = 1 };
            // Words are split on both the ideographic space U+3000 and the ASCII space, and the
            // empty and whitespace-only lines are dropped, leaving the groups {a,b} and {x,y}.
            Find<TextBox>("TxtKeyWord").Text = "a\u3000b\r\n\r\n \r\nx y";
            Find<TextBox>("TxtSplit").Text = "-";
            Click("BtnCal");
            // The first group varies fastest: a-x, b-x, then a-y, b-y, with each line ending in
            // CRLF.
            Assert.Equal("a-x\r\nb-x\r\na-y\r\nb-y\r\n", Find<TextBox>("TxtTemp").Text);
        }

        [Fact]
        public void FreeTierComputesAtMostTwoLines()
        {
            TextBox keyWord = Find<TextBox>("TxtKeyWord");
            // Three non-empty lines exceed the free limit, so a single tip opens and nothing is
            // computed; the two lines below then pass.
            keyWord.Text = "a b\r\nx\r\nm";
            int tips = 0;
            Answering(() => Click("BtnCal"), tip =>
            {
                tips++;
                tip.Close();
            });
            Assert.Equal(1, tips);
            Assert.Equal("", Find<TextBox>("TxtTemp").Text);

            keyWord.Text = "a b\r\nx";
            Click("BtnCal");
            // The fresh form's separator puts a space between the words.
            Assert.Equal("a x\r\nb x\r\n", Find<TextBox>("TxtTemp").Text);
        }

        [Fact]
        public void AddToResultsSkipsDuplicatesAndLogsTheRest()
        {
            // Starts from no log, so the line count below covers only this test.
            File.Delete(LogFileName());
            TextBox temp = Find<TextBox>("TxtTemp");
            TextBox result = Find<TextBox>("TxtResult");
            result.Text = "a";
            // a is already in the results and b appears twice, so only b and c are added, while a
            // and the repeated b are named in the hint.
            temp.Text = "a\r\nb\r\nb\r\nc\r\n";
            Click("BtnAdd");
            Assert.Equal("a\r\nb\r\nc", result.Text);
            Assert.Equal("以下关键字重复:a,b,无法重复加入！", Find<TextBox>("TxtResultHint").Text);
            Assert.Equal("结果：共有3个", Find<Label>("LblResult").Text);
            Assert.Equal("", temp.Text);

            // A second batch is appended below the first in the log.
            temp.Text = "d";
            Click("BtnAdd");
            Assert.Equal("", Find<TextBox>("TxtResultHint").Text);
            // Each batch writes one timestamp line and then one line per added word: 1+2 plus 1+1
            // makes 5.
            string[] log = File.ReadAllLines(LogFileName());
            Assert.Equal(5, log.Length);
            Assert.Matches(@"^在 \d{4}-\d\d-\d\d \d\d:\d\d:\d\d 添加了2个关键字$", log[0]);
            Assert.Equal(new[] { "b", "c" }, log.Skip(1).Take(2));
            Assert.Matches(@"^在 .* 添加了1个关键字$", log[3]);
            Assert.Equal("d", log[4]);
            File.Delete(LogFileName());
        }

        [Fact]
        public void HistoryShowsTheLog()
        {
            File.Delete(LogFileName());
            string shown = null;
            Action<Form> read = history =>
            {
                shown = history.Controls.Find("TxtKey", true)[0].Text;
                history.Close();
            };
            LinkLabel link = Find<LinkLabel>("LblHistory");
            // With no log file, the history box is empty.
            Answering(() => Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null)), read);
            Assert.Equal("", shown);

            Find<TextBox>("TxtTemp").Text = "k";
            Click("BtnAdd");
            Answering(() => Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null)), read);
            // Once a batch is logged, the history shows the whole file, ending with the added word
            // and a newline.
            Assert.Equal(File.ReadAllText(LogFileName()), shown);
            Assert.EndsWith("k" + Environment.NewLine, shown);
            File.Delete(LogFileName());
        }

        [Fact]
        public void ExportWritesTheResultsToTheChosenFile()
        {
            Find<TextBox>("TxtResult").Text = "a\r\nb";
            string path = Path.Combine(Path.GetTempPath(), "wordarg-export.txt");
            File.Delete(path);
            string proposed = null;
            bool confirmed = false;
            // Unix seconds taken before the click bound the proposed file name from below.
            long before = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            Answering(() => Raise(Find<LinkLabel>("linkLabel1"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null)), dialog =>
            {
                // The confirmation after saving has this title, and any other modal dialog is
                // treated as the save dialog.
                if (dialog.Text == "导出完毕")
                {
                    confirmed = true;
                    dialog.Close();
                    return;
                }
                // The file-name box is taken to be the combo box whose text ends in .txt, which is
                // the proposed name.
                ComboBox fileName = dialog.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".txt"));
                proposed = fileName.Text;
                fileName.Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            // The proposed name is the Unix seconds at export time, so it must lie between before
            // and now.
            Assert.InRange(long.Parse(Path.GetFileNameWithoutExtension(proposed)), before, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            Assert.Equal("a\r\nb", File.ReadAllText(path));
            Assert.True(confirmed);
            File.Delete(path);
        }

        [Fact]
        public void CtrlASelectsAllResults()
        {
            TextBox result = Find<TextBox>("TxtResult");
            result.Text = "a\r\nb";
            // Clears the selection first, so the assertion shows that Ctrl+A selected everything.
            result.Select(0, 0);
            Raise(result, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.A));
            Assert.Equal(result.Text, result.SelectedText);
        }
    }
}
