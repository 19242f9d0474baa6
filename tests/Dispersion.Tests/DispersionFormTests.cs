/*
 * Tests the single-stack form. Each test gets a new form shown under the fr-CA culture, and
 * Dispose closes any report windows and then the form. saisir fills the five inputs, and results
 * are read back from three text boxes. Messages are compared as "title|text".
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Dispersion.Tests
{
    /// <summary>
    /// Article 3.01 : une cheminée, concentration maximale au sol
    /// </summary>
    public class DispersionFormTests : IDisposable
    {
        private readonly DispersionForm form;

        public DispersionFormTests()
        {
            Outils.CultureFr();
            form = new DispersionForm("Version essai");
            form.Show();
        }

        public void Dispose()
        {
            Outils.FermerRapports();
            form.Dispose();
        }

        /// <summary>
        /// Arguments follow the order of the form's five input boxes, and numbers are typed with a
        /// comma as the decimal separator, for example "1,5".
        /// </summary>
        private void saisir(string debit, string hauteur, string vitesse, string temperature, string diametre)
        {
            Outils.Saisir(form, "textBoxDebit", debit);
            Outils.Saisir(form, "textBoxHauteur", hauteur);
            Outils.Saisir(form, "textBoxVitesse", vitesse);
            Outils.Saisir(form, "textBoxTemperature", temperature);
            Outils.Saisir(form, "textBoxDiametre", diametre);
        }

        private string resultat(string nom)
        {
            return Outils.Ctl<TextBox>(form, nom).Text;
        }

        // Valeurs attendues calculées à part. Premier cas : vitesse critique sous 2 m/s, le
        // résultat est donné à 2 m/s ; second cas : vitesse critique au-dessus de 2 m/s.
        [Theory]
        [InlineData("10", "30", "10", "150", "1,5", "210,90", "1,044", "2,0")]
        [InlineData("20", "25", "15", "200", "2", "206,87", "0,897", "5,3")]
        public void Calculer_donne_la_concentration_la_distance_et_la_vitesse_critique(string debit, string hauteur,
            string vitesse, string temperature, string diametre, string concentration, string distance, string critique)
        {
            saisir(debit, hauteur, vitesse, temperature, diametre);

            // An empty list means the calculation opened no message box.
            Assert.Empty(Outils.Cliquer(form, "buttonCalcul"));

            Assert.Equal(concentration, resultat("textBoxConcentration"));
            Assert.Equal(distance, resultat("textBoxDistance"));
            Assert.Equal(critique, resultat("textBoxVitesseCritique"));
        }

        [Fact]
        public void Un_champ_invalide_est_nomme_et_une_saisie_efface_le_resultat()
        {
            saisir("10", "trente", "10", "150", "1,5");
            // The box title names the problem and its text names the field, here "Hauteur" for the
            // non-numeric height.
            Assert.Equal(new[] { "Champ vide ou nombre invalide|Hauteur" }, Outils.Cliquer(form, "buttonCalcul"));
            Assert.Equal("", resultat("textBoxConcentration"));

            Outils.Saisir(form, "textBoxHauteur", "30");
            // An empty field gets the same message as an invalid number.
            Outils.Saisir(form, "textBoxDiametre", "");
            Assert.Equal(new[] { "Champ vide ou nombre invalide|Diamètre" }, Outils.Cliquer(form, "buttonCalcul"));

            Outils.Saisir(form, "textBoxDiametre", "1,5");
            Outils.Cliquer(form, "buttonCalcul");
            Assert.True(Outils.Ctl<Button>(form, "buttonPrint").Enabled);
            // Changing any input after a calculation clears the result and disables the print
            // button.
            Outils.Saisir(form, "textBoxTemperature", "160");
            Assert.Equal("", resultat("textBoxConcentration"));
            Assert.False(Outils.Ctl<Button>(form, "buttonPrint").Enabled);
        }

        [Fact]
        public void Le_rapport_s_ouvre_apres_un_calcul_quand_les_noms_sont_donnes()
        {
            saisir("10", "30", "10", "150", "1,5");
            Outils.Cliquer(form, "buttonCalcul");
            Outils.Saisir(form, "textBoxCompagnie", "Usine Test");
            Outils.Saisir(form, "textBoxPolluant", "SO2");

            // The company and pollutant names are set, but the stack identifier is still empty, so
            // the report is refused and no window opens.
            Assert.Equal(new[] { "|Le nom de la compagnie, le nom du polluant et l'identificateur de la cheminée doivent être définis pour produire un rapport" },
                Outils.Cliquer(form, "buttonPrint"));
            Assert.Empty(Outils.Rapports());

            Outils.Saisir(form, "textBoxIdentificateur", "C-1");
            Assert.Empty(Outils.Cliquer(form, "buttonPrint"));
            Assert.Single(Outils.Rapports());
        }
    }
}
