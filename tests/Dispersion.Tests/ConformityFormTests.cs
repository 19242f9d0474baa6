/*
 * Drives ConformityForm in both modes. Stacks are added to its grid through private fields reached
 * by reflection, and Outils.Cliquer clicks the buttons and collects every message box they open.
 * Results are read from the label, and the enabled state of the report button is checked. The
 * report test rebuilds the page with makeHtml from the PlumeModel state left by the calculation,
 * because the report window cannot be inspected. Each test must call ouvrir before Dispose runs,
 * since Dispose disposes that form.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Concentration;
using Xunit;

namespace Dispersion.Tests
{
    /// <summary>
    /// Articles 3.02 (polluant) et 3.04 (odeur) : plusieurs cheminées saisies dans la grille
    /// </summary>
    public class ConformityFormTests : IDisposable
    {
        /// <summary>
        /// Not readonly: each test creates it in ouvrir, choosing the mode at that point instead of
        /// in the constructor.
        /// </summary>
        private ConformityForm form;

        public ConformityFormTests()
        {
            // With fr-CA, numbers use a comma as the decimal separator, which is why the expected
            // texts read "497,41".
            Outils.CultureFr();
        }

        public void Dispose()
        {
            // Closing report windows here keeps them from being counted by Outils.Rapports in the
            // next test.
            Outils.FermerRapports();
            form.Dispose();
        }

        private void ouvrir(bool odeur)
        {
            form = new ConformityForm("Version essai", odeur);
            // Show rather than ShowDialog, so the call returns and the test can drive the form's
            // controls.
            form.Show();
        }

        private void ajouter(params object[] rangee)
        {
            // Values are given in grid column order: identifier, flow or odour units, height, X,
            // Y, exit speed, temperature and diameter.
            Outils.Ctl<DataGridView>(form, "dataGridViewCheminees").Rows.Add(rangee);
        }

        private string resultat()
        {
            return Outils.Ctl<Label>(form, "labelResultat").Text;
        }

        // Valeurs attendues calculées à part, avec la même grille de 100 m et les 16 directions.
        [Fact]
        public void Calculer_302_donne_le_maximum_au_sol_de_toutes_les_cheminees()
        {
            ouvrir(false);
            ajouter("A", 10.0, 30.0, 0.0, 0.0, 10.0, 150.0, 1.5);
            ajouter("B", 5.0, 20.0, 200.0, 100.0, 8.0, 120.0, 1.0);

            // An empty list means no message box was opened during the calculation.
            Assert.Empty(Outils.Cliquer(form, "buttonCalcul"));

            Assert.Equal("Concentration maximale au sol 497,41 μg/m³ au point (700 , 300) m, pour un vent de 2,0 m/s soufflant de 247,50°", resultat());
            // A successful calculation enables the report button.
            Assert.True(Outils.Ctl<Button>(form, "buttonAfficher").Enabled);
        }

        [Fact]
        public void Calculer_304_donne_le_maximum_d_odeur_a_la_hauteur_de_la_grille()
        {
            ouvrir(true);
            ajouter("O-1", 5000.0, 20.0, 0.0, 0.0, 8.0, 60.0, 1.0);
            // In odour mode, the computation height also appears in the result sentence, as "à
            // 10,0 m".
            Outils.Saisir(form, "textBoxHauteurCalcul", "10");

            Assert.Empty(Outils.Cliquer(form, "buttonCalcul"));

            Assert.Equal("Maximum d'odeur à 10,0 m du sol 3,43 (u.o.) au point (0 , -300) m, pour un vent de 2,0 m/s soufflant de 0,00°", resultat());

            // Un nouveau calcul refusé efface le maximum affiché et le rapport : ses données sont remises à zéro.
            Outils.Saisir(form, "textBoxHauteurCalcul", "-1");
            // Each message box here has an empty title, so its collected text begins with the
            // separator '|'.
            Assert.Equal(new[] { "|La hauteur de calcul doit être un nombre > 0" }, Outils.Cliquer(form, "buttonCalcul"));
            Assert.Equal("", resultat());
            Assert.False(Outils.Ctl<Button>(form, "buttonAfficher").Enabled);
        }

        [Fact]
        public void Les_donnees_invalides_arretent_le_calcul()
        {
            ouvrir(true);
            Assert.Equal(new[] { "|Il n'y a pas de données pour le calcul" }, Outils.Cliquer(form, "buttonCalcul"));

            ajouter("O-1", 5000.0, 20.0, 0.0, 0.0, 8.0, null, 1.0);
            // This row with a null temperature stays in the grid until the end of the test. So the
            // step and height messages below show that those two fields are checked before missing
            // grid values.
            Assert.Equal(new[] { "|Valeurs manquantes dans les données" }, Outils.Cliquer(form, "buttonCalcul"));

            Outils.Saisir(form, "textBoxPas", "0");
            Assert.Equal(new[] { "|Le pas doit être un nombre > 0" }, Outils.Cliquer(form, "buttonCalcul"));

            Outils.Saisir(form, "textBoxPas", "100");
            Outils.Saisir(form, "textBoxHauteurCalcul", "-1");
            Assert.Equal(new[] { "|La hauteur de calcul doit être un nombre > 0" }, Outils.Cliquer(form, "buttonCalcul"));

            // None of the refused calculations leaves a result or an enabled report button.
            Assert.Equal("", resultat());
            Assert.False(Outils.Ctl<Button>(form, "buttonAfficher").Enabled);
        }

        /// <summary>
        /// Le bouton ouvre la fenêtre du rapport ; sous Mono, le WebBrowser ne rend pas la page,
        /// qui est donc vérifiée là où elle est construite, avec les données du calcul.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Le_rapport_contient_les_cheminees_les_16_directions_et_le_maximum(bool odeur)
        {
            ouvrir(odeur);
            ajouter("A", 10.0, 30.0, 0.0, 0.0, 10.0, 150.0, 1.5);
            ajouter("B", 5.0, 20.0, 200.0, 100.0, 8.0, 120.0, 1.0);
            // The result is not asserted here; the calculation fills the static PlumeModel fields
            // that are read below.
            Outils.Cliquer(form, "buttonCalcul");
            Outils.Saisir(form, "textBoxCompagnie", "Usine Test");
            Assert.Equal(new[] { "|Le nom de la compagnie et le nom du polluant doivent être définis pour produire un rapport" },
                Outils.Cliquer(form, "buttonAfficher"));
            Outils.Saisir(form, "textBoxPolluant", "Soufre");

            Assert.Empty(Outils.Cliquer(form, "buttonAfficher"));
            Assert.Single(Outils.Rapports());

            // The page is rebuilt with the same makeHtml calls, in the same order, fed from
            // PlumeModel's chimneys, per-direction results and maximum.
            makeHtml page = new makeHtml(odeur);
            page.fillTop("Usine Test", "Soufre", PlumeModel.pas, 0.0);
            resultat m = PlumeModel.maxResultats;
            page.fillBottom(m.Concentration, m.WindSpeed, m.Angle, m.XPos, m.YPos, 0.0);
            foreach (cheminee c in PlumeModel.cheminees)
            {
                page.addData(c.identificateur, c.helper.Debit, c.helper.Hauteur, c.PosX, c.PosY, c.helper.VitesseGaz,
                    c.helper.Temperature, c.helper.Diametre);
                page.addRes1(c.identificateur, c.helper.ConcentrationX, c.helper.DistanceD, c.helper.VitesseU);
            }
            // One row is added for each wind direction.
            foreach (resultat r in PlumeModel.lesResultats)
                page.addRes2(r.Angle, r.Concentration, r.XPos, r.YPos, r.WindSpeed);
            page.finishPage();
            string html = page.PageOut;

            Assert.Contains(odeur ? "Article 3.04" : "Article 3.02", html);
            Assert.Contains(odeur ? "Qualificatif de l'odeur" : "Polluant", html);
            Assert.Contains(odeur ? "Unités odeur" : "Débit (g/s)", html);
            // The label uses the Greek letter mu while makeHtml writes the micro sign, so the
            // label text would not be found without this replacement.
            Assert.Contains(resultat().Replace("μ", "µ"), html);
            // "B" appears twice, once in the chimney table and once in the per-chimney result
            // table.
            Assert.Equal(2, Regex.Matches(html, ">B</td>").Count);
            Assert.Contains(">200</td>", html);
            // The 16 directions are 22.5 degrees apart, from 0,00 to 337,50, and are formatted as
            // addRes2 formats them.
            for (int i = 0; i < 16; i++)
                Assert.Contains(string.Format(">{0:0.00}</td>", 22.5 * i), html);
            Assert.EndsWith("</html>", html);
        }
    }
}
