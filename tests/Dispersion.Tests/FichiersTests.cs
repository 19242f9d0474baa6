/*
 * Tests reading and writing stack files through the buttons of ConformityForm, which rely on
 * csvio. Each instance works in its own random temporary directory, which Dispose removes with
 * everything written in it. fichier writes input files, and grille reads the grid back as strings.
 * Under fr-CA, a double such as 1.5 reads back as "1,5", and 10.0 as "10".
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dispersion.Tests
{
    /// <summary>
    /// Fichiers de cheminées lus et écrits par les boutons "Lire", "Chercher" et "Écrire" de l'article 3.02
    /// </summary>
    public class FichiersTests : IDisposable
    {
        private readonly ConformityForm form;
        /// <summary>
        /// The random name gives each test instance its own directory, so tests never share files.
        /// </summary>
        private readonly string dossier = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FichiersTests()
        {
            Outils.CultureFr();
            Directory.CreateDirectory(dossier);
            form = new ConformityForm("Version essai", false);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dossier, true);
        }

        private string fichier(string nom, params string[] lignes)
        {
            string chemin = Path.Combine(dossier, nom);
            File.WriteAllLines(chemin, lignes);
            return chemin;
        }

        private string[][] grille(ConformityForm f)
        {
            // The empty row used for adding entries is skipped, so only real stacks are compared.
            return Outils.Ctl<DataGridView>(f, "dataGridViewCheminees").Rows.Cast<DataGridViewRow>()
                .Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray())
                .ToArray();
        }

        private void lire(ConformityForm f, string chemin)
        {
            Outils.Saisir(f, "textBoxInput", chemin);
            Assert.Empty(Outils.Cliquer(f, "buttonReadFile"));
        }

        [Fact]
        public void Lire_ajoute_une_rangee_par_cheminee_et_le_calcul_s_y_fait()
        {
            // These two stacks are the same as in ConformityFormTests, so the calculation gives
            // the same maximum, 497,41.
            lire(form, fichier("cheminees.txt", "A;10;30;0;0;10;150;1,5", "B;5;20;200;100;8;120;1"));

            Assert.Equal(new[] { new[] { "A", "10", "30", "0", "0", "10", "150", "1,5" },
                new[] { "B", "5", "20", "200", "100", "8", "120", "1" } }, grille(form));
            Assert.Empty(Outils.Cliquer(form, "buttonCalcul"));
            Assert.StartsWith("Concentration maximale au sol 497,41", Outils.Ctl<Label>(form, "labelResultat").Text);
        }

        [Fact]
        public void Chercher_le_meme_fichier_puis_refuser_de_le_relire_garde_ses_rangees()
        {
            // Outils.Cliquer presses "Open" in the file dialog, which keeps this FileName.
            Outils.Ctl<OpenFileDialog>(form, "openFileDialog1").FileName = fichier("cheminees.txt", "A;10;30;0;0;10;150;1,5");
            Assert.Empty(Outils.Cliquer(form, "buttonInput"));

            // Choosing the same file a second time asks for confirmation; answering No keeps the
            // single row.
            Assert.Equal(new[] { "|Désirez vous relire ce fichier et ainsi duplicater les données" },
                Outils.Cliquer(form, "buttonInput", DialogResult.No));
            Assert.Equal(new[] { new[] { "A", "10", "30", "0", "0", "10", "150", "1,5" } }, grille(form));
        }

        [Fact]
        public void Ecrire_donne_un_fichier_qui_se_relit_pareil()
        {
            lire(form, fichier("cheminees.csv", "A;10;30;0;0;10;150;1,5", "B;5;20;200;100;8;120;1"));
            string sortie = Path.Combine(dossier, "sortie.csv");
            Outils.Saisir(form, "textBoxOutput", sortie);

            Assert.Empty(Outils.Cliquer(form, "buttonWriteFile"));

            // A second form reads the written file; the using block disposes it.
            using (ConformityForm autre = new ConformityForm("Version essai", false))
            {
                autre.Show();
                lire(autre, sortie);
                Assert.Equal(grille(form), grille(autre));
            }
        }

        [Fact]
        public void Un_fichier_invalide_ou_absent_est_signale_sans_rien_ajouter()
        {
            Outils.Saisir(form, "textBoxInput", fichier("court.txt", "A;10;30;0;0;10;150;1,5", "B;5;20;200;100;8;120"));
            Assert.Equal(new[] { "|Ligne 2 : il faut 8 champs séparés par des ';'" }, Outils.Cliquer(form, "buttonReadFile"));

            Outils.Saisir(form, "textBoxInput", fichier("texte.txt", "A;dix;30;0;0;10;150;1,5"));
            // The second field is index 1 in the line and is reported as field 2.
            Assert.Equal(new[] { "|Ligne 1 : le champ 2 doit contenir un nombre" }, Outils.Cliquer(form, "buttonReadFile"));

            Outils.Saisir(form, "textBoxInput", Path.Combine(dossier, "absent.txt"));
            Assert.StartsWith("|Impossible de lire le fichier", Outils.Cliquer(form, "buttonReadFile").Single());
            // None of the three refused files added a row.
            Assert.Empty(grille(form));

            Assert.Equal(new[] { "|Il faut spécifier un fichier de sortie" }, Outils.Cliquer(form, "buttonWriteFile"));
            // The "absent" folder does not exist, so the write fails and its error is reported.
            Outils.Saisir(form, "textBoxOutput", Path.Combine(dossier, "absent", "sortie.csv"));
            Assert.StartsWith("|Impossible d'écrire le fichier", Outils.Cliquer(form, "buttonWriteFile").Single());
        }
    }
}
