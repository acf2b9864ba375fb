namespace ISFactory_nHib
{
    partial class LoginForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            LoginTextBox = new System.Windows.Forms.TextBox();
            HesloTextBox = new System.Windows.Forms.TextBox();
            LoginButton = new System.Windows.Forms.Button();
            CloseButton = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(33, 13);
            label1.TabIndex = 0;
            label1.Text = "Login";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 41);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(34, 13);
            label2.TabIndex = 1;
            label2.Text = "Heslo";
            // 
            // LoginTextBox
            // 
            LoginTextBox.Location = new System.Drawing.Point(78, 12);
            LoginTextBox.Name = "LoginTextBox";
            LoginTextBox.Size = new System.Drawing.Size(159, 20);
            LoginTextBox.TabIndex = 10;
            LoginTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(Login_KeyDown);
            // 
            // HesloTextBox
            // 
            HesloTextBox.Location = new System.Drawing.Point(78, 38);
            HesloTextBox.Name = "HesloTextBox";
            HesloTextBox.PasswordChar = 'X';
            HesloTextBox.Size = new System.Drawing.Size(159, 20);
            HesloTextBox.TabIndex = 20;
            HesloTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(Login_KeyDown);
            // 
            // LoginButton
            // 
            LoginButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            LoginButton.Location = new System.Drawing.Point(162, 64);
            LoginButton.Name = "LoginButton";
            LoginButton.Size = new System.Drawing.Size(75, 23);
            LoginButton.TabIndex = 30;
            LoginButton.Text = "Přihlásit";
            LoginButton.UseVisualStyleBackColor = true;
            LoginButton.Click += new System.EventHandler(LoginButton_Click);
            // 
            // CloseButton
            // 
            CloseButton.Location = new System.Drawing.Point(12, 64);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new System.Drawing.Size(75, 23);
            CloseButton.TabIndex = 40;
            CloseButton.Text = "Zavřít";
            CloseButton.UseVisualStyleBackColor = true;
            CloseButton.Click += new System.EventHandler(CloseButton_Click);
            // 
            // LoginForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(247, 97);
            Controls.Add(CloseButton);
            Controls.Add(LoginButton);
            Controls.Add(HesloTextBox);
            Controls.Add(LoginTextBox);
            Controls.Add(label2);
            Controls.Add(label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "LoginForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "LoginForm";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox LoginTextBox;
        private System.Windows.Forms.TextBox HesloTextBox;
        private System.Windows.Forms.Button LoginButton;
        private System.Windows.Forms.Button CloseButton;
    }
}
