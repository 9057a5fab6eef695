/*
 * Builds a fixed dark dialog telling the user an update is in progress, with a clickable link to
 * the update channel and an OK button that closes it. All controls are created and placed by hand
 * in the constructor.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace THE_PANEL_IN_UPDATE
{
    public class UpdateMessageForm : Form
    {
        public UpdateMessageForm()
        {
            // Form properties
            Text = "🔧 Update In Progress";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.FromArgb(30, 30, 30);
            ForeColor = Color.White;
            // This must be set before the button is built, because the button's X comes from it:
            // (450 − 100) / 2 = 175, which centres the 100‑pixel button.
            ClientSize = new Size(450, 200);
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            // With the control box off, the title bar has no close button, so the OK button is the
            // visible way to dismiss the dialog.
            ControlBox = false;

            // Paneller Tanıtımı Etiketi
            var label = new Label
            {
                Text = "🛠 THE PANEL IN UPDATE\n\n🔄 Wait for new update at:",
                Font = new Font("Segoe UI", 11, FontStyle.Bold),
                AutoSize = true,
                Location = new Point(20, 20),
                ForeColor = Color.White
            };

            // Discord Url Linki
            var linkLabel = new LinkLabel
            {
                Text = "https://chat.example/invite/update",
                LinkColor = Color.Cyan,
                AutoSize = true,
                Location = new Point(20, 90),
                Font = new Font("Segoe UI", 10, FontStyle.Underline)
            };
            linkLabel.LinkClicked += (s, e) =>
            {
                try
                {
                    // UseShellExecute lets the shell open the URL in the default browser rather
                    // than treating it as an executable path.
                    Process.Start(new ProcessStartInfo("https://chat.example/invite/update") { UseShellExecute = true });
                }
                catch (Exception ex)
                {
                    // Any launch failure is shown to the user instead of escaping the click
                    // handler.
                    MessageBox.Show("Unable to open link: " + ex.Message);
                }
            };

            // Simple OK Button for closing the form
            var okButton = new Button
            {
                Text = "OK",
                BackColor = Color.FromArgb(50, 50, 50),
                ForeColor = Color.White,
                FlatStyle = FlatStyle.Flat,
                Font = new Font("Segoe UI", 10, FontStyle.Bold),
                Size = new Size(100, 35),
                Location = new Point((ClientSize.Width - 100) / 2, 140)
            };
            okButton.Click += (s, e) => Close();

            // Add controls
            Controls.Add(label);
            Controls.Add(linkLabel);
            Controls.Add(okButton);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // UpdateMessageForm
            ClientSize = new Size(284, 261);
            Name = "UpdateMessageForm";
            Load += UpdateMessageForm_Load;
            ResumeLayout(false);
        }

        private void UpdateMessageForm_Load(object sender, EventArgs e)
        {

        }
    }
}
