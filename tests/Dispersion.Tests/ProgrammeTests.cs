using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dispersion.Tests
{
    /// <summary>
    /// Le menu principal et le glossaire à côté du programme
    /// </summary>
    public class ProgrammeTests
    {
        [Fact]
        public void Le_menu_ouvre_chaque_formulaire_et_y_revient()
        {
            List<Form> ouverts = new List<Form>();
            using (MenuPrincipal menu = new MenuPrincipal("Version essai"))
            using (Timer timer = new Timer { Interval = 20 })
            {
                menu.Show();
                // Chaque formulaire s'ouvre en mode modal : on note son titre et on le referme
                // par son bouton "Retour au menu principal".
                timer.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is DispersionForm || x is ConformityForm);
                    if (f == null || ouverts.Contains(f))
                        return;
                    ouverts.Add(f);
                    Outils.Ctl<Button>(f, "buttonExit").PerformClick();
                };
                timer.Start();
                foreach (string bouton in new[] { "buttonArticle301", "buttonArticle302", "buttonArticle304" })
                    ((Button)menu.Controls[bouton]).PerformClick();
                Assert.True(menu.Visible);
            }
            Assert.Equal(new[] { "Conformité à l'article 3.01", "Conformité à l'article 3.02", "Conformité à l'article 3.04" },
                ouverts.Select(f => f.Text));
        }

        [Fact]
        public void Le_glossaire_est_a_cote_du_programme()
        {
            // CodeBase plutôt que Location : xunit exécute une copie des assemblages ailleurs.
            string programme = Path.GetDirectoryName(new Uri(typeof(DispersionForm).Assembly.CodeBase).LocalPath);
            Assert.True(File.Exists(Path.Combine(programme, "Glossaire.pdf")));
        }
    }
}
