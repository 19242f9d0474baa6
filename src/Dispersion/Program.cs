/*
 * Starts the application on a main menu window whose three buttons each open one calculation form
 * as a modal dialog. The assembly version string is passed to the menu, which shows it in a label
 * and hands it to every form it creates.
 */
namespace Dispersion
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Point d'entrée du logiciel : le menu principal
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The version comes from the executing assembly's metadata and is prefixed with
            // "Version " before it reaches the menu and, through it, each form.
            Application.Run(new MenuPrincipal("Version " + Assembly.GetExecutingAssembly().GetName().Version));
        }
    }

    /// <summary>
    /// Menu principal : un bouton par article du règlement. Chaque formulaire s'ouvre en mode
    /// modal, et son bouton "Retour au menu principal" ramène ici.
    /// </summary>
    public class MenuPrincipal : Form
    {
        private string vers;

        public MenuPrincipal(string version)
        {
            vers = version;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(420, 230);
            this.MaximizeBox = false;
            this.Text = "Règlement 90 - Menu principal";
            // Each lambda is called only inside the Click handler, so every click builds a new
            // form; the two ConformityForm buttons differ only by the flag that selects odour
            // mode.
            ajouteBouton("buttonArticle301", "Article 3.01 : une cheminée, un polluant", 30, () => new DispersionForm(vers));
            ajouteBouton("buttonArticle302", "Article 3.02 : plusieurs cheminées, un polluant", 75, () => new ConformityForm(vers, false));
            ajouteBouton("buttonArticle304", "Article 3.04 : plusieurs cheminées, une odeur", 120, () => new ConformityForm(vers, true));
            this.Controls.Add(new Label { Name = "labelVers", Text = vers, AutoSize = true, Location = new Point(36, 195) });
        }

        /// <summary>
        /// Buttons are stacked by their y value (30, 75, 120), 45 pixels apart with a height of 30,
        /// leaving a 15-pixel gap between them.
        /// </summary>
        private void ajouteBouton(string nom, string texte, int y, Func<Form> formulaire)
        {
            Button bouton = new Button { Name = nom, Text = texte, Location = new Point(60, y), Size = new Size(300, 30) };
            bouton.Click += (sender, e) =>
            {
                // The using block disposes the form once ShowDialog returns. Passing this makes
                // the menu the owner, so the menu stays blocked until the form is closed.
                using (Form f = formulaire())
                    f.ShowDialog(this);
            };
            this.Controls.Add(bouton);
        }
    }
}
