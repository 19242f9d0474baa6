using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Dispersion
{
    /// <summary>
    /// Lecture et écriture des fichiers de cheminées (*.txt, *.csv) : une cheminée par ligne, les
    /// huit colonnes de la grille séparées par des ';', les nombres dans la culture courante.
    /// </summary>
    static class csvio
    {
        private const int nbChamps = 8;

        /// <summary>
        /// Ajoute une rangée à la grille pour chaque ligne du fichier. Rien n'est ajouté si une
        /// ligne est invalide.
        /// </summary>
        /// <returns>True si le fichier a été lu.</returns>
        public static bool FileReader(string filename, DataGridView dgv)
        {
            string[] lignes;
            try
            {
                lignes = File.ReadAllLines(filename);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Impossible de lire le fichier " + filename + "\n" + ex.Message);
                return false;
            }

            List<object[]> rangees = new List<object[]>();
            for (int i = 0; i < lignes.Length; i++)
            {
                // Les lignes vides sont ignorées
                if (String.IsNullOrWhiteSpace(lignes[i]))
                    continue;

                string[] champs = lignes[i].Split(';');
                if (champs.Length != nbChamps)
                {
                    MessageBox.Show(String.Format("Ligne {0} : il faut {1} champs séparés par des ';'", i + 1, nbChamps));
                    return false;
                }
                object[] valeurs = new object[nbChamps];
                valeurs[0] = champs[0].Trim();
                for (int j = 1; j < nbChamps; j++)
                {
                    double val;
                    if (!Double.TryParse(champs[j], out val))
                    {
                        MessageBox.Show(String.Format("Ligne {0} : le champ {1} doit contenir un nombre", i + 1, j + 1));
                        return false;
                    }
                    valeurs[j] = val;
                }
                rangees.Add(valeurs);
            }

            foreach (object[] valeurs in rangees)
                dgv.Rows.Add(valeurs);
            return true;
        }

        /// <summary>
        /// Écrit toutes les rangées de la grille, sauf la rangée vide d'ajout.
        /// </summary>
        /// <returns>True si le fichier a été écrit.</returns>
        public static bool FileWriter(string filename, DataGridView dgv)
        {
            List<string> lignes = new List<string>();
            foreach (DataGridViewRow rangee in dgv.Rows)
            {
                if (rangee.IsNewRow)
                    continue;
                string[] champs = new string[dgv.ColumnCount];
                for (int j = 0; j < dgv.ColumnCount; j++)
                    champs[j] = Convert.ToString(rangee.Cells[j].Value);
                lignes.Add(String.Join(";", champs));
            }

            try
            {
                File.WriteAllLines(filename, lignes);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Impossible d'écrire le fichier " + filename + "\n" + ex.Message);
                return false;
            }
            return true;
        }
    }
}
