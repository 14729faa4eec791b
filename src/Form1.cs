/*
 * Builds keyword combinations: each non-blank line of TxtKeyWord is a group of space-separated
 * words, and jisuan takes one word from every group in order, joins them with TxtSplit and appends
 * the results to TxtTemp. addThread then moves TxtTemp's lines into TxtResult, skips any that are
 * already there, reports the repeats in TxtResultHint and appends the newly added ones to log.txt,
 * which FrmHistory displays. Both jobs disable BtnCal and BtnAdd before they start, and re-enable
 * them in a finally block. The login in Form1_Shown fills User, whose aid decides whether the
 * two-line limit applies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZzSoftApi;
using ZzSoftApi.Param;
using System.IO;
namespace WordArg
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds a default UserParam until Form1_Shown replaces it with the one from the login
        /// dialog; BtnCal_Click reads its aid and uid.
        /// </summary>
        public UserParam User = new UserParam();
        /// <summary>
        /// Passed to the login dialog, to the purchase prompt and to the banner page request.
        /// </summary>
        public static string pid = "13";
        /// <summary>
        /// Sits next to the executable; addThread rewrites it and FrmHistory reads it.
        /// </summary>
        string LogFileName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\log.txt";
        public Form1()
        {
            InitializeComponent();
            // jisuan and addThread are started from their own threads, which hand them to this
            // form's thread with Invoke, as Mono's controls must not be touched from another thread.
            CheckForIllegalCrossThreadCalls = false;
            // Loads the banner page into the group box docked at the top, with pid as a query
            // value.
            this.webBrowser1.Navigate("http://www.toolmaker.example/toolmaker/softapi/gg.php?pid=" + pid);
            this.Text = Text + "(" + AutoUpdate.GetVersion() + "版) 示例工坊出品 http://www.toolmaker.example/";
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            //用户登录
            FormLogin fl = new FormLogin(Form1.pid);
            // Any result other than Yes asks the application's message loop to end.
            if (fl.ShowDialog() != DialogResult.Yes)
            {
                Application.ExitThread();
            }
            User = fl.User;
            // Shows the user name and expiry time in the caption of the top group box.
            this.zzsoft_gg.Text = ("当前用户： " + User.user + ",到期时间：" + User.etime);
        }


        private void TxtResult_TextChanged(object sender, EventArgs e)
        {
            // Counts every line of the result box, so the label follows each key that addThread
            // appends.
            LblResult.Text = "结果：共有" + TxtResult.Lines.Length + "个";
        }

        private void TxtResult_KeyDown(object sender, KeyEventArgs e)
        {
            // Gives the result box a Ctrl+A shortcut that selects all of its text.
            if (e.Control && e.KeyCode == Keys.A)
            {
                TxtResult.SelectAll();
            }
        }

        private void LblHistory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (FrmHistory f = new FrmHistory(LogFileName))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// 计算
        /// </summary>
        void jisuan()
        {
            try
            {
                #region 修改文本中的全角空格为半角
                // The split below breaks only on a plain space, so full-width spaces are converted
                // first, or words separated by them would stay joined.
                TxtKeyWord.Text = TxtKeyWord.Text.Replace("\u3000", " ");//修改文本中的全角空格为半角
                #endregion
                #region 计算组合
                List<string> AllKeys = new List<string>();
                // The single empty seed lets the first group's words start without a separator. It
                // is the only empty entry, because every later entry holds at least one word.
                AllKeys.Add("");
                foreach (string line in TxtKeyWord.Lines)
                {
                    // Blank lines, spaces alone included, are skipped and leave the combinations
                    // unchanged.
                    if (line.Trim(' ') != "")
                    {
                        List<string> keytmp = new List<string>();
                        // Words are split on plain spaces regardless of TxtSplit, which is used
                        // only to join them.
                        string[] keys = line.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        foreach (string key in keys)
                        {
                            // Each word of the line is joined to every existing combination, so
                            // the count multiplies by the number of words per line. For example,
                            // the lines "a b" and "c d" with a space separator give "a c", "b c",
                            // "a d", "b d".
                            for (int i = 0; i < AllKeys.Count; i++)
                            {
                                if (AllKeys[i] == "")
                                {
                                    keytmp.Add(AllKeys[i] + key);
                                }
                                else
                                {
                                    keytmp.Add(AllKeys[i] + TxtSplit.Text + key);
                                }
                            }
                        }

                        // AllKeys is replaced only after the whole line is done, because the inner
                        // loop still reads the previous combinations.
                        AllKeys.Clear();
                        for (int i = 0; i < keytmp.Count; i++)
                        {
                            AllKeys.Add(keytmp[i]);
                        }
                    }
                }
                // Only the full combinations are appended to TxtTemp, which is cleared only by
                // addThread, so repeated runs accumulate there.
                foreach (string key in AllKeys)
                {
                    // Skips the seed, which is still present only when every line was blank.
                    if (key != "")
                    {
                        TxtTemp.AppendText(key + "\r\n");
                    }
                }
                #endregion
            }
            catch
            {
            }
            finally
            {
                // Re-enables the buttons that BtnCal_Click disabled, even if the calculation
                // throws.
                this.BtnCal.Enabled = true;
                this.BtnAdd.Enabled = true;
            }
        }

        private void BtnCal_Click(object sender, EventArgs e)
        {
            // When aid is zero or below, more than two lines is refused. Lines counts blank lines
            // too.
            if (User.aid <= 0)
            {
                if (TxtKeyWord.Lines!=null)
                {
                    if (TxtKeyWord.Lines.Length > 2)
                    {
                        AuthTip.BuyTip(User.uid, "抱歉,免费版最多支持2组关键词\r\n商业版不限制数量！", pid);
                        TxtKeyWord.Focus();
                        TxtKeyWord.SelectAll();
                        return;
                    }
                }
            }
            // Disabled here so that no second calculation or add can start before jisuan's finally
            // block re-enables them.
            this.BtnCal.Enabled = false;
            this.BtnAdd.Enabled = false;
            //开始执行计算
            Thread th = new Thread(() => Invoke(new MethodInvoker(jisuan)));
            // A background thread does not keep the process alive after the form closes.
            th.IsBackground = true;
            th.Start();

        }

        /// <summary>
        /// 加入
        /// </summary>
        void addThread()
        {
            #region 判断是否重复,正确的加入结果中
            List<string> RepeatKeys = new List<string>();
            List<string> AddedKeys = new List<string>();
            // Splitting on the characters of "\r\n" breaks on either one, and the empty entries
            // between the pair or from blank lines are dropped.
            List<string> TempKeys = new List<string>(TxtTemp.Text.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
            List<string> ResultKeys = new List<string>(TxtResult.Text.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
            for (int i = 0; i < TempKeys.Count; i++)
            {
                // Matching uses exact string equality, so keys that differ in case or separator
                // are treated as different.
                if (ResultKeys.Contains(TempKeys[i]))
                {
                    RepeatKeys.Add(TempKeys[i]);
                }
                else
                {
                    AddedKeys.Add(TempKeys[i]);
                    // Adding to ResultKeys at once means a repeat inside the same batch is also
                    // reported as a duplicate.
                    ResultKeys.Add(TempKeys[i]);
                    // Each later key gets a leading line break, so the result box never ends with
                    // an empty line. Each assignment also fires TxtResult_TextChanged.
                    if (this.TxtResult.Text == "")
                    {
                        this.TxtResult.Text = TempKeys[i];
                    }
                    else
                    {
                        this.TxtResult.Text += "\r\n" + TempKeys[i];
                    }
                }
            }
            if (RepeatKeys.Count > 0)
            {
                TxtResultHint.Text = "以下关键字重复:";
                // Every repeat is listed with a trailing comma, followed by the closing message.
                for (int i = 0; i < RepeatKeys.Count; i++)
                {
                    TxtResultHint.Text += RepeatKeys[i] + ",";
                }
                TxtResultHint.Text += "无法重复加入！";
            }
            else
            {
                TxtResultHint.Text = "";
            }
            // Clears the staging box whether or not anything was added.
            TxtTemp.Clear();//清空临时
            #endregion
            #region 后台存储成功加入的关键字
            try
            {
                StringBuilder sbLOG = new StringBuilder();
                // The whole log is read into memory and then rewritten with FileMode.Create, which
                // truncates the file, so the new entries end up after the old ones.
                if (File.Exists(LogFileName))
                {
                    StreamReader sr = new StreamReader(LogFileName);
                    sbLOG.Append(sr.ReadToEnd());
                    sr.Close();
                }
                // The time header is written even when AddedKeys is empty, in which case it shows
                // a count of 0.
                sbLOG.AppendLine(DateTime.Now.ToString("在 yyyy-MM-dd HH:mm:ss 添加了" + AddedKeys.Count + "个关键字"));
                for (int i = 0; i < AddedKeys.Count; i++)
                {
                    sbLOG.AppendLine(AddedKeys[i]);
                }
                using (FileStream fs = new FileStream(LogFileName, FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.Write(sbLOG.ToString());
                        sw.Flush();
                        sw.Close();
                        fs.Close();
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Re-enables the buttons that BtnAdd_Click disabled, including when logging
                // throws.
                this.BtnCal.Enabled = true;
                this.BtnAdd.Enabled = true;
            }
            #endregion
        }
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            this.BtnCal.Enabled = false;
            this.BtnAdd.Enabled = false;
            // As in BtnCal_Click, the buttons stay disabled until addThread's finally block runs.
            Thread th = new Thread(() => Invoke(new MethodInvoker(addThread)));
            th.IsBackground = true;
            th.Start();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "文本文件(*.txt)|*.txt";
            // Suggests a file name made from ZzSoft.UnixTime() with a .txt extension.
            sfd.FileName = ZzSoft.UnixTime() + ".txt";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Writes the result box's text unchanged, one combination per line.
                File.WriteAllText(sfd.FileName, TxtResult.Text);
                MessageBox.Show("导出完毕,路径:\r\n" + sfd.FileName, "导出完毕");
            }
        }

        private void TxtKeyWord_TextChanged(object sender, EventArgs e)
        {

        }

    }
}
