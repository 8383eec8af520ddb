/*
 * Drives Form1 through Application.Run against registry keys that each test sets up itself, then
 * checks labels, enabled states, message-box captions and registry values. Install writes the
 * FrameBuffer key before Run, because the form reads it when it starts. Run shows the form, runs
 * the test's action in Shown, then closes the form, while a timer records and dismisses any
 * message box. Private controls are reached by reflection through Get. The constructor and Dispose
 * both delete the two key trees, so each test begins with neither key, and the captions list fills
 * in order across every Run within one test.
 */
namespace telreTix.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using Xunit;

    /// <summary>
    /// Drives Form1 as Program starts it, against Mono's registry in the test host's own folder
    /// (test.runsettings).
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Install writes this LocalMachine key and the asserts read it back; Backup is the
        /// CurrentUser key where the tests expect the first-start snapshot, and both sit under the
        /// trees that RemoveKeys deletes.
        /// </summary>
        private const string FrameBuffer = @"Software\BlueStacks\Guests\Android\FrameBuffer\0";
        private const string Backup = @"Software\Galsatro\BlueStack\Resolution";

        /// <summary>
        /// Captions of the message boxes that the handlers showed, in order.
        /// </summary>
        private readonly List<string> captions = new List<string>();

        /// <summary>
        /// xUnit builds a new instance for each test case, so these are read at construction; the
        /// commit tests treat this size as the largest one that is still accepted.
        /// </summary>
        private readonly int screenWidth = SystemInformation.VirtualScreen.Width;
        private readonly int screenHeight = SystemInformation.VirtualScreen.Height;

        public Form1Tests()
        {
            // Clears whatever an earlier or failed test left behind, so no test sees keys it did
            // not make.
            RemoveKeys();
        }

        public void Dispose()
        {
            RemoveKeys();
        }

        [Theory]
        [InlineData(0, "NO", true)]
        [InlineData(1, "YES", false)]
        public void StartShowsTheStoredSize(int fullScreen, string shown, bool sizeEnabled)
        {
            // With FullScreen 0 the form shows NO and keeps the size labels enabled; with 1 it
            // shows YES and disables them.
            Install(1280, 720, fullScreen);
            this.Run(form =>
            {
                Assert.Equal("1280", Get<Label>(form, "lbl_width_info").Text);
                Assert.Equal("720", Get<Label>(form, "lbl_height_info").Text);
                Assert.Equal(shown, Get<Label>(form, "lbl_fullscreen_info").Text);
                Assert.Equal(sizeEnabled, Get<Label>(form, "lbl_width_info").Enabled);
                Assert.Equal(sizeEnabled, Get<Label>(form, "lbl_height_info").Enabled);
            });
        }

        [Fact]
        public void FirstStartKeepsASnapshotThatLaterStartsLeave()
        {
            Install(1280, 720, 0);
            this.Run(form => { });
            // Overwrites FrameBuffer with 800×600 full screen before a second start; the Backup
            // must still hold 1280, 720, 0, so a snapshot is only taken when none exists yet.
            Install(800, 600, 1);
            this.Run(form => { });

            Assert.Equal(new object[] { 1280, 720, 0 }, Values(Registry.CurrentUser, Backup));
        }

        [Fact]
        public void WithoutTheKeyTheWindowOnlyCloses()
        {
            // Set by the FormClosed handler that is added below; FrameBuffer is never installed
            // here, so the form starts without its key.
            bool closed = false;
            this.Run(form =>
            {
                Label info = Get<Label>(form, "lbl_info");
                Assert.Equal(Color.Red, info.ForeColor);
                Assert.Equal("BlueStacks이 설치되지 않았거나\n이 프로그램을 사용할 수 없습니다.", info.Text);
                foreach (string name in new[] { "cb_size", "tb_width", "tb_height", "lbl_width_control", "lbl_height_control", "cb_fullsize", "rb_YES", "rb_NO", "lbl_fullscreen_control", "btn_reset" })
                {
                    Assert.False(Get<Control>(form, name).Enabled, name);
                }

                Button commit = Get<Button>(form, "btn_commit");
                Assert.Equal("닫기", commit.Text);
                form.FormClosed += (s, e) => closed = true;
                commit.PerformClick();
            });

            Assert.True(closed);
            // No snapshot is written when the key is missing.
            Assert.Null(Registry.CurrentUser.OpenSubKey(Backup));
        }

        [Fact]
        public void CommitWritesTheEnteredSize()
        {
            Install(1280, 720, 0);
            this.Run(form =>
            {
                // Uses the virtual screen size itself, which must pass the upper bound check.
                CommitSize(form, this.screenWidth.ToString(), this.screenHeight.ToString());

                Assert.Equal(this.screenWidth.ToString(), Get<Label>(form, "lbl_width_info").Text);
                Assert.Equal(this.screenHeight.ToString(), Get<Label>(form, "lbl_height_info").Text);
            });

            Assert.Equal(new[] { "성공" }, this.captions);
            // Values come back as boxed ints; the value-kind checks below also require DWORDs
            // rather than strings.
            Assert.Equal(new object[] { this.screenWidth, this.screenHeight, 0 }, Values(Registry.LocalMachine, FrameBuffer));
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(FrameBuffer))
            {
                Assert.Equal(RegistryValueKind.DWord, key.GetValueKind("Width"));
                Assert.Equal(RegistryValueKind.DWord, key.GetValueKind("Height"));
            }
        }

        [Fact]
        public void CommitRefusesAMissingOrOffScreenSizeAndAnEmptyChoice()
        {
            Install(1280, 720, 0);
            this.Run(form =>
            {
                // Three refusals: an empty width, a width one past the screen, and a negative
                // height; the bare click then commits with neither box ticked, and the first three
                // show 경고 while that click shows 실패.
                CommitSize(form, string.Empty, "1");
                CommitSize(form, (this.screenWidth + 1).ToString(), "1");
                CommitSize(form, "1", "-1");
                Get<Button>(form, "btn_commit").PerformClick();
            });

            Assert.Equal(new[] { "경고", "경고", "경고", "실패" }, this.captions);
            // None of the four attempts may touch FrameBuffer.
            Assert.Equal(new object[] { 1280, 720, 0 }, Values(Registry.LocalMachine, FrameBuffer));
        }

        [Fact]
        public void SizeFieldsTakeOnlyDigitsAndBackspace()
        {
            Install(1280, 720, 0);
            this.Run(form =>
            {
                foreach (string name in new[] { "tb_width", "tb_height" })
                {
                    TextBox box = Get<TextBox>(form, name);
                    // Handled true means the key was swallowed, so 'a' is refused while '7' and
                    // backspace go through.
                    Assert.True(Press(box, 'a'), name);
                    Assert.False(Press(box, '7'), name);
                    Assert.False(Press(box, '\b'), name);
                }
            });
        }

        [Fact]
        public void CommitWritesTheChosenFullScreen()
        {
            Install(1280, 720, 0);
            this.Run(form =>
            {
                Click(Get<CheckBox>(form, "cb_fullsize"));
                Get<RadioButton>(form, "rb_YES").PerformClick();
                Get<Button>(form, "btn_commit").PerformClick();
                // Read while the form is still open, so each commit must write at once rather than
                // on close.
                Assert.Equal(1, Values(Registry.LocalMachine, FrameBuffer)[2]);
                Assert.Equal("YES", Get<Label>(form, "lbl_fullscreen_info").Text);

                Click(Get<CheckBox>(form, "cb_fullsize"));
                Get<RadioButton>(form, "rb_NO").PerformClick();
                Get<Button>(form, "btn_commit").PerformClick();
                Assert.Equal(0, Values(Registry.LocalMachine, FrameBuffer)[2]);
            });

            Assert.Equal(new[] { "성공", "성공" }, this.captions);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RestoreWritesTheFirstSnapshotBack(bool fullScreenStored)
        {
            Install(1280, 720, 0);
            // With the FullScreen value removed, a restore must not add it back, so the expected
            // third value is null.
            if (!fullScreenStored)
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(FrameBuffer, true))
                {
                    key.DeleteValue("FullScreen");
                }
            }

            this.Run(form =>
            {
                // Half the screen is committed first so that FrameBuffer differs from the
                // snapshot; this commit and the reset each give one 성공.
                CommitSize(form, (this.screenWidth / 2).ToString(), (this.screenHeight / 2).ToString());
                Get<Button>(form, "btn_reset").PerformClick();

                Assert.Equal("1280", Get<Label>(form, "lbl_width_info").Text);
                Assert.Equal("720", Get<Label>(form, "lbl_height_info").Text);
            });

            Assert.Equal(new[] { "성공", "성공" }, this.captions);
            Assert.Equal(new object[] { 1280, 720, fullScreenStored ? (object)0 : null }, Values(Registry.LocalMachine, FrameBuffer));
        }

        [Fact]
        public void RestoreWithoutASnapshotChangesNothing()
        {
            Install(1280, 720, 1);
            this.Run(form =>
            {
                // The snapshot is removed and FrameBuffer is changed after the form has started,
                // so the reset must fail with 실패 and leave 800, 600, 0 in place.
                Registry.CurrentUser.DeleteSubKeyTree(Backup);
                Install(800, 600, 0);
                Get<Button>(form, "btn_reset").PerformClick();
            });

            Assert.Equal(new[] { "실패" }, this.captions);
            Assert.Equal(new object[] { 800, 600, 0 }, Values(Registry.LocalMachine, FrameBuffer));
        }

        [Fact]
        public void TheTwoBoxesExcludeEachOther()
        {
            Install(1280, 720, 0);
            this.Run(form =>
            {
                CheckBox size = Get<CheckBox>(form, "cb_size");
                CheckBox fullsize = Get<CheckBox>(form, "cb_fullsize");
                TextBox width = Get<TextBox>(form, "tb_width");
                RadioButton yes = Get<RadioButton>(form, "rb_YES");

                // Ticking cb_fullsize after cb_size must untick cb_size, empty and disable the
                // width box, and enable the radio buttons.
                Click(size);
                width.Text = "800";
                Click(fullsize);
                Assert.False(size.Checked);
                Assert.Equal(string.Empty, width.Text);
                Assert.False(width.Enabled);
                Assert.True(yes.Enabled);

                // The reverse order must untick cb_fullsize, clear and disable the chosen radio
                // button, and enable the width box again.
                yes.PerformClick();
                Click(size);
                Assert.False(fullsize.Checked);
                Assert.False(yes.Checked);
                Assert.False(yes.Enabled);
                Assert.True(width.Enabled);
            });
        }

        private static void RemoveKeys()
        {
            // Passing false means a missing tree is not an error, so a clean start does not throw.
            Registry.LocalMachine.DeleteSubKeyTree(@"Software\BlueStacks", false);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Galsatro", false);
        }

        private static void Install(int width, int height, int fullScreen)
        {
            // CreateSubKey opens an existing key or makes a new one, so a second Install
            // overwrites the values in place.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(FrameBuffer))
            {
                key.SetValue("Width", width, RegistryValueKind.DWord);
                key.SetValue("Height", height, RegistryValueKind.DWord);
                key.SetValue("FullScreen", fullScreen, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Returns Width, Height and FullScreen in that order, with null for a missing value; the
        /// key at path must exist.
        /// </summary>
        private static object[] Values(RegistryKey root, string path)
        {
            using (RegistryKey key = root.OpenSubKey(path))
            {
                return new[] { key.GetValue("Width"), key.GetValue("Height"), key.GetValue("FullScreen") };
            }
        }

        private static T Get<T>(Form1 form, string field)
        {
            // Looks up the private field by name; a name that does not match makes GetField return
            // null, and the call then fails with a NullReferenceException.
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Invoke(Control control, string method, EventArgs e)
        {
            // Calls the protected On* method so that the control raises its event as if real input
            // had come in.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// A left click as the mouse gives it: the box toggles, then MouseClick fires.
        /// </summary>
        private static void Click(CheckBox box)
        {
            // CheckBox.OnClick toggles Checked when AutoCheck is on, so the MouseClick handlers
            // already see the new state.
            Invoke(box, "OnClick", EventArgs.Empty);
            Invoke(box, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>
        /// Ticks the size box, enters the width and height and clicks 적용.
        /// </summary>
        private static void CommitSize(Form1 form, string width, string height)
        {
            Click(Get<CheckBox>(form, "cb_size"));
            Get<TextBox>(form, "tb_width").Text = width;
            Get<TextBox>(form, "tb_height").Text = height;
            Get<Button>(form, "btn_commit").PerformClick();
        }

        private static bool Press(TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            // Handlers set Handled on this same event object, which is why it can be read back
            // afterwards.
            Invoke(box, "OnKeyPress", e);
            return e.Handled;
        }

        /// <summary>
        /// Shows Form1 as Program does, runs the action once it is shown, then closes it. A timer
        /// records and closes each message box, so that the handlers run to their end.
        /// </summary>
        private void Run(Action<Form1> act)
        {
            Form1 form = new Form1();
            Exception error = null;
            // A Windows Forms timer ticks on the UI thread, and a message box runs its own modal
            // loop, so Tick still fires while a handler is blocked showing one.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the forms before closing them, because Close changes
                    // OpenForms; every open form other than the test form is taken for a message
                    // box.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        this.captions.Add(box.Text);
                        box.Close();
                    }
                };
                form.Shown += (s, e) =>
                {
                    timer.Start();
                    // Catching the exception here lets form.Close still end Application.Run; the
                    // error is rethrown only after the loop has returned.
                    try
                    {
                        act(form);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }

                    form.Close();
                };

                // An exception that the message loop catches, as one thrown by Load, fails the test.
                System.Threading.ThreadExceptionEventHandler fault = (s, e) => error = e.Exception;
                Application.ThreadException += fault;
                Application.Run(form);
                // Unhooked after the loop ends, so a later Run does not record faults into this
                // call's variable.
                Application.ThreadException -= fault;
            }

            if (error != null)
            {
                // Capture keeps the original stack trace, so the failure points into the test
                // action and not into Run.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }
    }
}
