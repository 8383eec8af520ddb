/*
 * Reads and edits the Width, Height and FullScreen values of the emulator's FrameBuffer key under
 * HKEY_LOCAL_MACHINE. The form shows the current values and lets the user apply either a new size
 * or a full-screen flag. On load, reset checks that the key opens, fills the status labels through
 * now, and clears the input controls. save_resolution then copies the current values into a backup
 * key under HKEY_CURRENT_USER, but only when that key does not exist yet, so the first snapshot is
 * kept across runs. btn_commit_Click writes the chosen values and btn_reset_Click copies the
 * snapshot back; both end with reset so the labels match the registry.
 */
namespace telreTix
{
    using System;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Size of the virtual screen, which bounds all monitors together. It is refreshed by every
        /// reset, and commit refuses a width or height above it.
        /// </summary>
        private int Moniter_width;
        private int Moniter_height;

        private Label lbl_version;
        private ToolTip toolTip;
        private RadioButton rb_NO;
        private Label lbl_height_control;
        private Label lbl_width_control;
        private Label lbl_fullscreen_control;
        private TextBox tb_width;
        private TextBox tb_height;
        private CheckBox cb_size;
        private CheckBox cb_fullsize;
        private RadioButton rb_YES;
        private Button btn_reset;
        private Label lbl_info;
        private Label lbl_fullscreen;
        private Label lbl_height;
        private Label lbl_width;
        private Label lbl_control;
        private Panel panel2;
        private Label lbl_fullscreen_info;
        private Label lbl_height_info;
        private Label lbl_width_info;
        private Panel panel1;
        private Label lbl_state;
        private Button btn_commit;
        /// <summary>
        /// Starts true and is cleared by reset when the FrameBuffer key cannot be opened for
        /// writing; nothing in this class sets it back to true. While false, the commit button only
        /// closes the form and save_resolution does nothing.
        /// </summary>
        private bool possible = true;
        private Label lbl_maker;

        public Form1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Re-reads the screen size and checks that the FrameBuffer key opens for writing. If it
        /// does not, the editing controls are disabled; if it does, now refreshes the status
        /// labels. Either way the inputs are then cleared and disabled, so each action starts from
        /// a blank form.
        /// </summary>
        private void reset()
        {
            string frameBufferKeyName = @"Software\BlueStacks\Guests\Android\FrameBuffer\0";
            RegistryKey frameBufferKey = Registry.LocalMachine;

            this.Moniter_width = SystemInformation.VirtualScreen.Width;
            this.Moniter_height = SystemInformation.VirtualScreen.Height;

            // No FrameBuffer key: BlueStacks is missing, so the controls are disabled.
            if ((frameBufferKey = frameBufferKey.OpenSubKey(frameBufferKeyName, true)) == null)
            {
                this.lbl_info.ForeColor = System.Drawing.Color.Red;
                this.lbl_info.Text = "BlueStacks이 설치되지 않았거나\n이 프로그램을 사용할 수 없습니다.";
                this.btn_commit.Text = "닫기";

                this.possible = false;
                this.btn_reset.Enabled = false;

                this.cb_size.Enabled = this.lbl_width_control.Enabled = this.lbl_height_control.Enabled = this.tb_width.Enabled = this.tb_height.Enabled = false;
                this.cb_fullsize.Enabled = this.lbl_fullscreen_control.Enabled = this.rb_YES.Enabled = this.rb_NO.Enabled = false;
            }
            else
            {
                // now opens the key again with its own handle, so this handle is closed
                // separately.
                this.now();
                frameBufferKey.Close();
            }

            // These steps run on both branches. The text boxes and radio buttons stay disabled
            // until their check box is ticked, which the CheckedChanged handlers take care of.
            this.tb_width.Enabled = this.tb_height.Enabled = false;
            this.rb_YES.Enabled = this.rb_NO.Enabled = false;
            this.tb_width.Text = this.tb_height.Text = null;
            this.rb_YES.Checked = this.rb_NO.Checked = false;
            // Unchecking a box that was checked raises its CheckedChanged handler, which also
            // clears and disables the inputs tied to it.
            this.cb_size.CheckState = CheckState.Unchecked;
            this.cb_fullsize.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// Copies the current Width, Height and FullScreen values into the status labels; an absent
        /// value leaves its label with the text it had before. reset calls this only after it has
        /// opened the key successfully.
        /// </summary>
        private void now()
        {
            string frameBufferKeyName = @"Software\BlueStacks\Guests\Android\FrameBuffer\0";
            RegistryKey frameBufferKey = Registry.LocalMachine;

            frameBufferKey = frameBufferKey.OpenSubKey(frameBufferKeyName, true);
            if (frameBufferKey.GetValue("Width") != null)
            {
                this.lbl_width_info.Text = frameBufferKey.GetValue("Width").ToString();
            }

            if (frameBufferKey.GetValue("Height") != null)
            {
                this.lbl_height_info.Text = frameBufferKey.GetValue("Height").ToString();
            }

            if (frameBufferKey.GetValue("FullScreen") != null)
            {
                // FullScreen 0 shows NO and enables the size labels, while 1 shows YES and greys
                // them out. Any other value leaves the full-screen label and the enabled state
                // unchanged.
                if (frameBufferKey.GetValue("FullScreen").ToString() == "0")
                {
                    this.lbl_fullscreen_info.Text = "NO";
                    this.lbl_width_info.Enabled = true;
                    this.lbl_height_info.Enabled = true;
                }

                if (frameBufferKey.GetValue("FullScreen").ToString() == "1")
                {
                    this.lbl_fullscreen_info.Text = "YES";
                    this.lbl_width_info.Enabled = false;
                    this.lbl_height_info.Enabled = false;
                }
            }

            frameBufferKey.Close();
        }

        /// <summary>
        /// Takes a one-time snapshot of the emulator values for btn_reset_Click to restore, writing
        /// each value as a DWord. The copy is made only in the run that has to create the backup
        /// key, so later launches keep the first snapshot.
        /// </summary>
        private void save_resolution()
        {
            string strKeyName = @"Software\Galsatro\BlueStack\Resolution";

            RegistryKey rkey = Registry.CurrentUser;
            // The && makes OpenSubKey run only when possible is true; with possible false, neither
            // branch runs.
            if (this.possible && (rkey = rkey.OpenSubKey(strKeyName, true)) == null)
            {
                rkey = Registry.CurrentUser.CreateSubKey(strKeyName);
                RegistryKey frameBufferKey = Registry.LocalMachine;
                string frameBufferKeyName = @"Software\BlueStacks\Guests\Android\FrameBuffer\0";

                frameBufferKey = frameBufferKey.OpenSubKey(frameBufferKeyName, true);

                // A value the emulator key lacks is left out of the snapshot.
                if (frameBufferKey.GetValue("Width") != null)
                    rkey.SetValue("Width", frameBufferKey.GetValue("Width"), RegistryValueKind.DWord);
                if (frameBufferKey.GetValue("Height") != null)
                    rkey.SetValue("Height", frameBufferKey.GetValue("Height"), RegistryValueKind.DWord);
                if (frameBufferKey.GetValue("FullScreen") != null)
                    rkey.SetValue("FullScreen", frameBufferKey.GetValue("FullScreen"), RegistryValueKind.DWord);

                frameBufferKey.Close();
                rkey.Close();
            }
            else if (this.possible)
            {
                // The backup key exists already. With possible false, rkey is still the
                // CurrentUser root, which stays open.
                rkey.Close();
            }
        }

        /// <summary>
        /// reset has to run before save_resolution because it sets possible and the monitor size.
        /// The text box tooltips embed that size: a 1920-pixel-wide virtual screen puts 1920 into
        /// the width tooltip.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.reset();
            this.save_resolution();
            toolTip.SetToolTip(this.btn_reset, "이 프로그램으로 사이즈를 변경하기 전으로 돌립니다.(Restore)");
            toolTip.SetToolTip(this.tb_width, "현재 해상도 보다 작은 수로 설정해주세요. \n(현재 가로 해상도 " + this.Moniter_width + ")");
            toolTip.SetToolTip(this.tb_height, "현재 해상도 보다 작은 수로 설정해주세요. \n(현재 세로 해상도 " + this.Moniter_height + ")");
            toolTip.SetToolTip(this.lbl_state, "State");
            toolTip.SetToolTip(this.lbl_width, "Width");
            toolTip.SetToolTip(this.lbl_height, "Height");
            toolTip.SetToolTip(this.lbl_fullscreen, "FullScreen");
            toolTip.SetToolTip(this.lbl_control, "Resolution Change");
            toolTip.SetToolTip(this.lbl_width_control, "Width");
            toolTip.SetToolTip(this.lbl_height_control, "Height");
            toolTip.SetToolTip(this.lbl_fullscreen_control, "FullScreen");
            toolTip.SetToolTip(this.btn_commit, "Apply(Save)");
            toolTip.SetToolTip(this.lbl_maker, "http://maker-blog.example/175");
        }

        /// <summary>
        /// When possible is false this only closes the form. Otherwise it writes either the size or
        /// the full-screen flag, never both, because the size branch is tested first and the
        /// full-screen one is an else-if. It ends with reset, which refreshes the labels and clears
        /// the inputs.
        /// </summary>
        private void btn_commit_Click(object sender, EventArgs e)
        {
            if (this.possible == false)
                this.Close();

            else if (this.possible == true)
            {
                string frameBufferKeyName = @"Software\BlueStacks\Guests\Android\FrameBuffer\0";
                RegistryKey frameBufferKey = Registry.LocalMachine;

                frameBufferKey = frameBufferKey.OpenSubKey(frameBufferKeyName, true);

                if (this.cb_size.Checked == true)
                {
                    // An empty field, or pasted text that the digit-only key filter never saw, is
                    // refused like a size off the screen.
                    if (!int.TryParse(this.tb_width.Text, out _) || !int.TryParse(this.tb_height.Text, out _))
                    {
                        MessageBox.Show("가로와 세로에 숫자를 입력해주세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (int.Parse(this.tb_width.Text) > this.Moniter_width ||
                        int.Parse(this.tb_height.Text) > this.Moniter_height)
                    {
                        string text = "현재 모니터 해상도 보다 크게 할 수 없습니다. \n" + "현재 해상도 ( 가로 : " + this.Moniter_width.ToString() + " 세로 : " + this.Moniter_height.ToString() + " )";
                        MessageBox.Show(text, "경고", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (int.Parse(this.tb_width.Text) < 0 || int.Parse(this.tb_height.Text) < 0)
                    {
                        MessageBox.Show("0보다 작은 숫자는 불가능 합니다.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        if (frameBufferKey.GetValue("Width") != null)
                        {
                            frameBufferKey.DeleteValue("Width");
                        }

                        frameBufferKey.SetValue("Width", int.Parse(tb_width.Text), RegistryValueKind.DWord);

                        if (frameBufferKey.GetValue("Height") != null)
                        {
                            frameBufferKey.DeleteValue("Height");
                        }

                        frameBufferKey.SetValue("Height", int.Parse(tb_height.Text), RegistryValueKind.DWord);

                        MessageBox.Show("적용 완료!!" + '\n' + "반드시BlueStacks을 완전히 종료후 실행 하세요.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (this.cb_fullsize.Checked == true)
                {
                    if (frameBufferKey.GetValue("FullScreen") != null)
                    {
                        frameBufferKey.DeleteValue("FullScreen");
                    }

                    // With neither radio button chosen, the flag falls back to 0, the same as NO.
                    int check;
                    if (this.rb_YES.Checked)
                        check = 1;
                    else if (this.rb_NO.Checked)
                        check = 0;
                    else
                        check = 0;

                    frameBufferKey.SetValue("FullScreen", check, RegistryValueKind.DWord);

                    MessageBox.Show("반드시BlueStacks을 완전히 종료후 실행 하세요.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("아무것도 선택하지 않으셨습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                frameBufferKey.Close();

                this.reset();
            }
        }

        /// <summary>
        /// Lets only digits and Backspace through; any other key, including a minus sign, is
        /// swallowed. Together with the MaxLength of 5, typed input is capped at 99999.
        /// </summary>
        private void tb_width_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as tb_width_KeyPress.
        /// </summary>
        private void tb_height_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies the snapshot from the backup key back into the FrameBuffer key, then calls reset
        /// so the labels show the restored values. The first reset only refreshes the form. If the
        /// FrameBuffer key cannot be opened, nothing is restored and no message appears; if no
        /// backup key exists, a warning is shown instead.
        /// </summary>
        private void btn_reset_Click(object sender, EventArgs e)
        {
            this.reset();

            string frameBufferKeyName = @"Software\BlueStacks\Guests\Android\FrameBuffer\0";
            RegistryKey frameBufferKey = Registry.LocalMachine;

            if ((frameBufferKey = frameBufferKey.OpenSubKey(frameBufferKeyName, true)) != null)
            {
                string strKeyName = @"Software\Galsatro\BlueStack\Resolution";
                RegistryKey rkey = Registry.CurrentUser;
                if ((rkey = rkey.OpenSubKey(strKeyName, true)) != null)
                {
                    // A value left out of the snapshot stays as it is now.
                    if (rkey.GetValue("Width") != null)
                        frameBufferKey.SetValue("Width", rkey.GetValue("Width"), RegistryValueKind.DWord);
                    if (rkey.GetValue("Height") != null)
                        frameBufferKey.SetValue("Height", rkey.GetValue("Height"), RegistryValueKind.DWord);
                    if (rkey.GetValue("FullScreen") != null)
                        frameBufferKey.SetValue("FullScreen", rkey.GetValue("FullScreen"), RegistryValueKind.DWord);
                    rkey.Close();

                    MessageBox.Show("이 프로그램으로 변경하기 전으로 설정 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("이 프로그램으로 변경한 적이 없습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                frameBufferKey.Close();
            }

            this.reset();
        }

        /// <summary>
        /// Unchecking clears both size boxes as well as disabling them, so no old text remains for
        /// a later commit.
        /// </summary>
        private void cb_size_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_size.CheckState == CheckState.Unchecked)
            {
                this.tb_width.Text = this.tb_height.Text = null;
                tb_width.Enabled = false;
                tb_height.Enabled = false;
            }
            else
            {
                tb_width.Enabled = true;
                tb_height.Enabled = true;
            }
        }

        /// <summary>
        /// Unchecking clears both radio buttons, so a later full-screen commit starts with no
        /// choice made.
        /// </summary>
        private void cb_fullsize_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_fullsize.CheckState == CheckState.Unchecked)
            {
                this.rb_YES.Checked = this.rb_NO.Checked = false;
                rb_YES.Enabled = false;
                rb_NO.Enabled = false;
            }
            else
            {
                rb_YES.Enabled = true;
                rb_NO.Enabled = true;
            }
        }

        /// <summary>
        /// MouseClick fires on user clicks, not when code changes CheckState. Unchecking the
        /// full-screen box here keeps at most one of the two boxes checked, and that change in turn
        /// clears the radio buttons through cb_fullsize_CheckedChanged.
        /// </summary>
        private void cb_size_MouseClick(object sender, MouseEventArgs e)
        {
            if (cb_fullsize.CheckState == CheckState.Checked)
            {
                cb_fullsize.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Mirror of cb_size_MouseClick: a click here unchecks the size box, which clears the text
        /// boxes.
        /// </summary>
        private void cb_fullsize_MouseClick(object sender, MouseEventArgs e)
        {
            if (cb_size.CheckState == CheckState.Checked)
            {
                cb_size.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Starts a process whose file name is a web address and does not listen for its exit.
        /// </summary>
        private void lbl_maker_MouseClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.EnableRaisingEvents = false;
            p.StartInfo.FileName = @"http://maker-blog.example/175";
            p.Start();
        }
    }
}
