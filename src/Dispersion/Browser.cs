namespace Dispersion
{
    using System.Windows.Forms;

    /// <summary>
    /// Fenêtre d'affichage d'un rapport HTML. Le menu du navigateur permet de l'imprimer.
    /// </summary>
    public class Browser : Form
    {
        private WebBrowser webBrowser1;

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="html">Le code HTML de la page à afficher.</param>
        public Browser(string html)
        {
            InitializeComponent();
            webBrowser1.DocumentText = html;
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.TabIndex = 0;
            // 
            // Browser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(800, 700);
            this.Controls.Add(this.webBrowser1);
            this.Name = "Browser";
            this.Text = "Rapport";
            this.ResumeLayout(false);
        }
    }
}
