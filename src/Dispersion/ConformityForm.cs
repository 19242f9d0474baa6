/*
 * A Windows Forms screen that collects stack data in an eight-column grid, either typed in or
 * loaded through csvio, checks it, passes each row to the static PlumeModel and shows the computed
 * maximum, with an optional HTML report. A constructor flag picks one of two modes: odour or
 * pollutant. That flag changes the title, the header of column 1, whether a calculation height is
 * asked for, and what the calculation and report use. buttonCalcul_Click fills PlumeModel's static
 * state (pas, cheminees, maxResultats, lesResultats), and buttonAfficher_Click reads it back
 * afterwards. The report button is enabled only after a calculation, and grid edits, step edits
 * and clearDgv disable it again.
 */
using System;
using Concentration;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace Dispersion
{
    public class ConformityForm : Form
    {
        private System.Windows.Forms.TextBox textBoxPolluant;
        private System.Windows.Forms.TextBox textBoxCompagnie;
        private System.Windows.Forms.Label labelPolluant;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelVers;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonInput;
        private System.Windows.Forms.Label labelInput;
        private System.Windows.Forms.TextBox textBoxInput;
        private System.Windows.Forms.RadioButton radioButtonFichier;
        private System.Windows.Forms.RadioButton radioButtonManuel;
        private System.Windows.Forms.DataGridView dataGridViewCheminees;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonOutput;
        private System.Windows.Forms.TextBox textBoxOutput;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonCalcul;
        private System.Windows.Forms.TextBox textBoxPas;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonGlossaire;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonReadFile;
        private System.Windows.Forms.Button buttonWriteFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button buttonAfficher;
        private System.Windows.Forms.Label labelResultat;
        private System.Windows.Forms.TextBox textBoxHauteurCalcul;
        private System.Windows.Forms.Label labelHauteurCalcul;
        /// <summary>
        /// Fixed at construction; selects the header of column 1, whether the height field is shown
        /// and read, the mode passed to calculParDirection, and the odour column of the report.
        /// </summary>
        private bool isOdeur = false;
        /// <summary>
        /// Set from the height field in buttonCalcul_Click, before the grid is checked, and read
        /// only by the report; it stays 0 in pollutant mode.
        /// </summary>
        private Double hauteurCalcul = 0.0;
        /// <summary>
        /// Path last handed to csvio.FileReader, assigned before the read result is known; empty
        /// means nothing has been read, and switching to manual entry resets it.
        /// </summary>
        private string dernierLu = "";

        private System.ComponentModel.IContainer components = null;

        public ConformityForm(string Version, bool odeur)
        {
            // Assigned before anything else because clearDgv, reached through the radio button
            // event and the call below, reads it to name column 1.
            isOdeur = odeur;
            InitializeComponent();
            // Checked starts false, so setting it raises CheckedChanged and runs
            // radioButtonFichier_CheckedChanged, which enables the file controls and builds the
            // grid columns.
            radioButtonFichier.Checked = true;
            labelVers.Text = Version;
            if (odeur)
            {
                this.Text = "Conformité à l'article 3.04";
                labelPolluant.Text = "Qualificatif de l'odeur";
                labelHauteurCalcul.Visible = true;
                textBoxHauteurCalcul.Visible = true;
            }
            else
            {
                this.Text = "Conformité à l'article 3.02";
                labelPolluant.Text = "        Nom du polluant";
                labelHauteurCalcul.Visible = false;
                textBoxHauteurCalcul.Visible = false;
            }
            clearDgv();
        }

        /// <summary>
        /// Rebuilds the columns instead of only removing rows, so the headers always follow
        /// isOdeur. buttonCalcul_Click reads cells by these indices, so the column order here fixes
        /// the order of valeurs there. The shown result and the report button are reset because the
        /// grid no longer matches what PlumeModel last computed.
        /// </summary>
        private void clearDgv()
        {
            dataGridViewCheminees.Rows.Clear();
            dataGridViewCheminees.Columns.Clear();
            // Creates eight default text columns, indices 0 to 7, which are then named and typed.
            dataGridViewCheminees.ColumnCount = 8;
            dataGridViewCheminees.Columns[0].Name = "Cheminée";
            dataGridViewCheminees.Columns[1].Name = isOdeur ? "Unités odeur" : "Débit (g/s)";
            dataGridViewCheminees.Columns[2].Name = "Hauteur (m)";
            dataGridViewCheminees.Columns[3].Name = "Pos. X (m)";
            dataGridViewCheminees.Columns[4].Name = "Pos. Y (m)";
            dataGridViewCheminees.Columns[5].Name = "V. éject. (m/s)";
            dataGridViewCheminees.Columns[6].Name = "Temp (°C)";
            dataGridViewCheminees.Columns[7].Name = "Diamètre (m)";

            dataGridViewCheminees.Columns[0].ValueType = typeof(string);
            // A double ValueType makes the grid convert typed text to a number on commit; text
            // that cannot convert raises DataError instead of being stored.
            dataGridViewCheminees.Columns[1].ValueType = typeof(double);
            dataGridViewCheminees.Columns[2].ValueType = typeof(double);
            dataGridViewCheminees.Columns[3].ValueType = typeof(double);
            dataGridViewCheminees.Columns[4].ValueType = typeof(double);
            dataGridViewCheminees.Columns[5].ValueType = typeof(double);
            dataGridViewCheminees.Columns[6].ValueType = typeof(double);
            dataGridViewCheminees.Columns[7].ValueType = typeof(double);

            labelResultat.Text = "";
            buttonAfficher.Enabled = false;
        }

        private void ConformityForm_Load(object sender, EventArgs e) { }
        private void groupBox1_Enter(object sender, EventArgs e) { }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridViewCheminees_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // For the identifier column the message is the name of the
            // DataGridViewDataErrorContexts flags; any other column gets a fixed numeric message.
            // ThrowException false keeps the grid from throwing after the message.
            MessageBox.Show(e.ColumnIndex == 0 ? e.Context.ToString() : "Cette colonne doit contenir un nombre");
            e.ThrowException = false;
        }

        /// <summary>
        /// Bouton de demande d'entrée de données
        /// </summary>
        private void buttonInput_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the dialog returns OK.
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                string filename = openFileDialog1.FileName;
                // The same path as the last read asks first, so that answering No keeps the rows
                // already in the grid.
                if (filename == dernierLu)
                {
                    if (MessageBox.Show("Désirez vous relire ce fichier et ainsi duplicater les données",
                        "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
                // The grid is cleared before every read from this button, so the chosen file
                // replaces the earlier rows.
                clearDgv();
                dernierLu = filename;
                // The path box is filled only when FileReader reports success, but dernierLu is
                // already set, so a later read of the same path still asks first.
                if (csvio.FileReader(filename, dataGridViewCheminees))
                {
                    textBoxInput.Text = filename;
                }
            }
        }

        /// <summary>
        /// Si on choisit la saisie manuelle
        /// </summary>
        private void radioButtonManuel_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both radio buttons when the choice moves, so each handler
            // acts only for the button that became checked. Manual mode disables the file controls
            // and wipes the path and the grid.
            if (radioButtonManuel.Checked)
            {
                buttonInput.Enabled = false;
                buttonReadFile.Enabled = false;
                textBoxInput.Enabled = false;
                dernierLu = "";
                textBoxInput.Text = "";
                clearDgv();
            }
        }

        private void radioButtonFichier_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonFichier.Checked)
            {
                buttonInput.Enabled = true;
                buttonReadFile.Enabled = true;
                textBoxInput.Enabled = true;
                // Going back to file mode also empties the grid, so typed rows are lost.
                clearDgv();
            }
        }

        /// <summary>
        /// Bouton de nom de fichier de sortie
        /// </summary>
        private void buttonOutput_Click(object sender, EventArgs e)
        {
            // Choosing a file here writes the grid at once. The path is kept in textBoxOutput only
            // if FileWriter succeeds, so Écrire can rewrite it later.
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                string filename = saveFileDialog1.FileName;
                if (csvio.FileWriter(filename, dataGridViewCheminees))
                {
                    textBoxOutput.Text = filename;
                }
            }
        }

        /// <summary>
        /// Bouton d'écriture du fichier de sortie
        /// </summary>
        private void buttonWriteFile_Click(object sender, EventArgs e)
        {
            // Uses whatever text is in the box, typed or chosen; the result of FileWriter is not
            // checked here.
            string filename = textBoxOutput.Text;
            if (filename == "")
            {
                MessageBox.Show("Il faut spécifier un fichier de sortie");
                return;
            }
            csvio.FileWriter(filename, dataGridViewCheminees);
        }

        private void buttonReadFile_Click(object sender, EventArgs e)
        {
            // Unlike buttonInput_Click, the grid is not cleared before reading, which is why a
            // repeat of the same path asks first.
            string filename = textBoxInput.Text;
            if (filename == "")
            {
                MessageBox.Show("Il faut spécifier un fichier d'entrée");
            }
            else
            {
                if (filename == dernierLu)
                {
                    if (MessageBox.Show("Désirez vous relire ce fichier et ainsi duplicater les données",
                        "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
                dernierLu = filename;
                csvio.FileReader(filename, dataGridViewCheminees);
            }
        }

        /// <summary>
        /// Le bouton de calcul
        /// </summary>
        private void buttonCalcul_Click(object sender, EventArgs e)
        {
            // Clears the results of any earlier run first, so that a new calculation never mixes
            // its stacks or maxima with those of a previous click. The shown maximum and the
            // report go with them, even if this run stops early.
            PlumeModel.ResetE302();   // Remet les résultats à zéro
            labelResultat.Text = "";
            buttonAfficher.Enabled = false;

            double pas;
            // TryParse reads with the current culture; anything not a positive number stops the
            // run before PlumeModel.pas is changed.
            if (!double.TryParse(textBoxPas.Text, out pas) || pas <= 0)
            {
                MessageBox.Show("Le pas doit être un nombre > 0");
                return;
            }
            // The short-circuit means the question is only asked for a step below 100; answering
            // No stops the run.
            if (pas < 100 &&
                MessageBox.Show("Si le pas est < 100 m, les calculs peuvent être longs\nDésirez vous continuer",
                    "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            
            PlumeModel.pas = pas;
            double hauteur = 0.0;
            if (isOdeur)
            {
                // The height is read only in odour mode; 0 is accepted, and in pollutant mode
                // hauteur stays 0.0 for calculParDirection.
                if (!double.TryParse(textBoxHauteurCalcul.Text, out hauteur) || hauteur < 0)
                {
                    MessageBox.Show("La hauteur de calcul doit être un nombre > 0");
                    return;
                }
            }

            hauteurCalcul = hauteur;

            string identificateur = "";
            // Holds grid columns 1 to 7 of one row; it is reused for every row because each row
            // overwrites all seven slots.
            double[] valeurs = new double[7];
            // The grid keeps a trailing empty row for new input, so a count of 1 means no data.
            // The loop below stops at RowCount - 1 to skip that row.
            if (dataGridViewCheminees.RowCount <= 1)
            {
                MessageBox.Show("Il n'y a pas de données pour le calcul");
                return;
            }

            for (int i = 0; i < dataGridViewCheminees.RowCount - 1; i++)
            {
                for (int j = 0; j < dataGridViewCheminees.ColumnCount; j++)
                {
                    // The first blank cell in any row ends the whole calculation. Rows before it
                    // have already been passed to ajouteCheminee, and the next click's reset
                    // clears them.
                    if (dataGridViewCheminees.Rows[i].Cells[j].Value == null ||
                        dataGridViewCheminees.Rows[i].Cells[j].Value == DBNull.Value ||
                        String.IsNullOrWhiteSpace(dataGridViewCheminees.Rows[i].Cells[j].Value.ToString()))
                    {
                        MessageBox.Show("Valeurs manquantes dans les données");
                        return;
                    }

                    if (j == 0)
                        identificateur = dataGridViewCheminees.Rows[i].Cells[j].Value.ToString();
                    else
                        valeurs[j - 1] = Double.Parse(dataGridViewCheminees.Rows[i].Cells[j].Value.ToString());
                }

                // Grid columns 1 to 7 fill valeurs[0] to valeurs[6]: rate, height, X, Y, exit
                // speed, temperature, diameter. The call reorders them as X, Y, exit speed,
                // diameter, temperature, rate, height. Any change to the column order must be
                // reflected in these indices.
                PlumeModel.ajouteCheminee(identificateur, valeurs[2], valeurs[3], valeurs[4], valeurs[6], valeurs[5], valeurs[0], valeurs[1]);
            }
            // The stack list is closed once, after the last ajouteCheminee and before
            // calculParDirection, which fills maxResultats and lesResultats.
            PlumeModel.finDesCheminees();
            PlumeModel.calculParDirection(isOdeur, hauteur);
            // The report is only enabled once a calculation has produced maxResultats. A new
            // click and the edit and step handlers disable it again so a report never shows
            // results that no longer match the inputs.
            buttonAfficher.Enabled = true;

            // Format example: a concentration of 12.345 shows as 12.35, a position of 1520.6
            // rounds to 1521 m, and a wind speed of 3.25 shows as 3.3 m/s.
            if (isOdeur)
            {
                labelResultat.Text = String.Format("Maximum d'odeur à {0:0.0} m du sol {1:0.00} (u.o.) au point ({2:0} , {3:0}) m, pour un vent de {4:0.0} m/s soufflant de {5:0.00}°",
                    hauteur, PlumeModel.maxResultats.Concentration, PlumeModel.maxResultats.XPos, PlumeModel.maxResultats.YPos, PlumeModel.maxResultats.WindSpeed, PlumeModel.maxResultats.Angle);
            }
            else
            {
                labelResultat.Text = String.Format("Concentration maximale au sol {0:0.00} μg/m³ au point ({1:0} , {2:0}) m, pour un vent de {3:0.0} m/s soufflant de {4:0.00}°",
                    PlumeModel.maxResultats.Concentration, PlumeModel.maxResultats.XPos, PlumeModel.maxResultats.YPos, PlumeModel.maxResultats.WindSpeed, PlumeModel.maxResultats.Angle);
            }
        }

        /// <summary>
        /// Construction du rapport pour lecture Par le navigateur html
        /// </summary>
        private void buttonAfficher_Click(object sender, EventArgs e)
        {
            // IsNullOrEmpty lets a name made only of spaces through.
            if (string.IsNullOrEmpty(textBoxCompagnie.Text) ||
                string.IsNullOrEmpty(textBoxPolluant.Text))
            {
                MessageBox.Show("Le nom de la compagnie et le nom du polluant doivent être définis pour produire un rapport");
                return;
            }

            // The page is filled in order: header, summary, one row per stack, one line per
            // direction, then finishPage. PageOut is read only after finishPage.
            makeHtml page = new makeHtml(isOdeur);
            // PlumeModel.pas and hauteurCalcul come from the last successful calculation.
            page.fillTop(textBoxCompagnie.Text, textBoxPolluant.Text, PlumeModel.pas, hauteurCalcul);

            //.........Bottom................
            page.fillBottom(PlumeModel.maxResultats.Concentration, PlumeModel.maxResultats.WindSpeed, PlumeModel.maxResultats.Angle, PlumeModel.maxResultats.XPos, PlumeModel.maxResultats.YPos, 0.0);

            //...........Table.....
            for (int ii = 0; ii < PlumeModel.nbCheminees; ii++)
            {
                // The odour value is computed for each stack only in odour mode. In pollutant mode
                // the stack's ConcentrationX goes into the same report column.
                double odeur = 0.0;
                if (isOdeur)
                {
                    odeur = PlumeModel.valOdeur(PlumeModel.cheminees[ii].helper.Debit, PlumeModel.cheminees[ii].helper.Hauteur, PlumeModel.cheminees[ii].helper.Diametre, 
                        PlumeModel.cheminees[ii].helper.VitesseGaz, PlumeModel.cheminees[ii].helper.Temperature, PlumeModel.cheminees[ii].helper.VitesseU, 
                        PlumeModel.cheminees[ii].helper.DistanceD, 0);
                }
                page.addData(PlumeModel.cheminees[ii].identificateur, PlumeModel.cheminees[ii].helper.Debit,
                    PlumeModel.cheminees[ii].helper.Hauteur, PlumeModel.cheminees[ii].PosX,
                    PlumeModel.cheminees[ii].PosY, PlumeModel.cheminees[ii].helper.VitesseGaz, PlumeModel.cheminees[ii].helper.Temperature,
                    PlumeModel.cheminees[ii].helper.Diametre);

                page.addRes1(PlumeModel.cheminees[ii].identificateur, isOdeur ? odeur : PlumeModel.cheminees[ii].helper.ConcentrationX, 
                    PlumeModel.cheminees[ii].helper.DistanceD, PlumeModel.cheminees[ii].helper.VitesseU);
            }

            // One result line per entry of lesResultats, in the order PlumeModel stored them.
            foreach (resultat direction in PlumeModel.lesResultats)
            {
                page.addRes2(direction.Angle, direction.Concentration, direction.XPos, direction.YPos, direction.WindSpeed);
            }
            page.finishPage();

            // The report opens in a separate non-modal window, so this form stays usable while it
            // is shown.
            Browser res = new Browser(page.PageOut);
            res.Show();
        }

        /// <summary>
        /// Modif des données du dgv
        /// </summary>
        private void dataGridViewCheminees_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Any committed cell edit makes the shown maximum and the report stale, so both are
            // withdrawn until the next calculation.
            labelResultat.Text = "";
            buttonAfficher.Enabled = false;
        }

        /// <summary>
        /// Liste des termes utilisés
        /// </summary>
        private void buttonGlossaire_Click(object sender, EventArgs e)
        {
            // The glossary is looked for beside the executable; Process.Start hands the PDF to the
            // application associated with that file type.
            string fileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\Glossaire.pdf";
            if (!File.Exists(fileName))
            {
                MessageBox.Show("Le fichier du glossaire n'est pas disponible");
                return;
            }
            Process.Start(fileName);
        }

        private void textBoxPas_TextChanged(object sender, EventArgs e)
        {
            // Fires on every keystroke in the step box, so even a change that is undone hides the
            // result.
            labelResultat.Text = "";
            buttonAfficher.Enabled = false;
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: managed components are released only when called from
            // Dispose(), not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConformityForm));
            this.textBoxPolluant = new System.Windows.Forms.TextBox();
            this.textBoxCompagnie = new System.Windows.Forms.TextBox();
            this.labelPolluant = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelVers = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonReadFile = new System.Windows.Forms.Button();
            this.buttonInput = new System.Windows.Forms.Button();
            this.labelInput = new System.Windows.Forms.Label();
            this.textBoxInput = new System.Windows.Forms.TextBox();
            this.radioButtonFichier = new System.Windows.Forms.RadioButton();
            this.radioButtonManuel = new System.Windows.Forms.RadioButton();
            this.dataGridViewCheminees = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonWriteFile = new System.Windows.Forms.Button();
            this.buttonOutput = new System.Windows.Forms.Button();
            this.textBoxOutput = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonCalcul = new System.Windows.Forms.Button();
            this.textBoxPas = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonGlossaire = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.buttonAfficher = new System.Windows.Forms.Button();
            this.labelResultat = new System.Windows.Forms.Label();
            this.textBoxHauteurCalcul = new System.Windows.Forms.TextBox();
            this.labelHauteurCalcul = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCheminees)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxPolluant
            // 
            this.textBoxPolluant.Location = new System.Drawing.Point(384, 61);
            this.textBoxPolluant.Name = "textBoxPolluant";
            this.textBoxPolluant.Size = new System.Drawing.Size(186, 20);
            this.textBoxPolluant.TabIndex = 8;
            // 
            // textBoxCompagnie
            // 
            this.textBoxCompagnie.Location = new System.Drawing.Point(384, 29);
            this.textBoxCompagnie.Name = "textBoxCompagnie";
            this.textBoxCompagnie.Size = new System.Drawing.Size(186, 20);
            this.textBoxCompagnie.TabIndex = 7;
            // 
            // labelPolluant
            // 
            this.labelPolluant.AutoSize = true;
            this.labelPolluant.Location = new System.Drawing.Point(183, 64);
            this.labelPolluant.Name = "labelPolluant";
            this.labelPolluant.Size = new System.Drawing.Size(108, 13);
            this.labelPolluant.TabIndex = 6;
            this.labelPolluant.Text = "        Nom du polluant";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(181, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Nom de la compagnie";
            // 
            // label11
            // 
            this.label11.Image = ((System.Drawing.Image)(resources.GetObject("label11.Image")));
            this.label11.Location = new System.Drawing.Point(788, 740);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 23);
            this.label11.TabIndex = 22;
            // 
            // labelVers
            // 
            this.labelVers.AutoSize = true;
            this.labelVers.Location = new System.Drawing.Point(35, 750);
            this.labelVers.Name = "labelVers";
            this.labelVers.Size = new System.Drawing.Size(19, 13);
            this.labelVers.TabIndex = 33;
            this.labelVers.Text = "vv";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonReadFile);
            this.groupBox1.Controls.Add(this.buttonInput);
            this.groupBox1.Controls.Add(this.labelInput);
            this.groupBox1.Controls.Add(this.textBoxInput);
            this.groupBox1.Controls.Add(this.radioButtonFichier);
            this.groupBox1.Controls.Add(this.radioButtonManuel);
            this.groupBox1.Location = new System.Drawing.Point(38, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(850, 102);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Méthode d\'entrée des données";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // buttonReadFile
            // 
            this.buttonReadFile.Location = new System.Drawing.Point(619, 72);
            this.buttonReadFile.Name = "buttonReadFile";
            this.buttonReadFile.Size = new System.Drawing.Size(75, 23);
            this.buttonReadFile.TabIndex = 5;
            this.buttonReadFile.Text = "Lire";
            this.buttonReadFile.UseVisualStyleBackColor = true;
            this.buttonReadFile.Click += new System.EventHandler(this.buttonReadFile_Click);
            // 
            // buttonInput
            // 
            this.buttonInput.Location = new System.Drawing.Point(730, 72);
            this.buttonInput.Name = "buttonInput";
            this.buttonInput.Size = new System.Drawing.Size(75, 23);
            this.buttonInput.TabIndex = 4;
            this.buttonInput.Text = "Chercher";
            this.buttonInput.UseVisualStyleBackColor = true;
            this.buttonInput.Click += new System.EventHandler(this.buttonInput_Click);
            // 
            // labelInput
            // 
            this.labelInput.AutoSize = true;
            this.labelInput.Location = new System.Drawing.Point(25, 56);
            this.labelInput.Name = "labelInput";
            this.labelInput.Size = new System.Drawing.Size(132, 13);
            this.labelInput.TabIndex = 3;
            this.labelInput.Text = "Nom du fichier (*.txt, *.csv)";
            // 
            // textBoxInput
            // 
            this.textBoxInput.Location = new System.Drawing.Point(19, 72);
            this.textBoxInput.Name = "textBoxInput";
            this.textBoxInput.Size = new System.Drawing.Size(568, 20);
            this.textBoxInput.TabIndex = 2;
            // 
            // radioButtonFichier
            // 
            this.radioButtonFichier.AutoSize = true;
            this.radioButtonFichier.Location = new System.Drawing.Point(227, 26);
            this.radioButtonFichier.Name = "radioButtonFichier";
            this.radioButtonFichier.Size = new System.Drawing.Size(115, 17);
            this.radioButtonFichier.TabIndex = 1;
            this.radioButtonFichier.TabStop = true;
            this.radioButtonFichier.Text = "Lecture d\'un fichier";
            this.radioButtonFichier.UseVisualStyleBackColor = true;
            this.radioButtonFichier.CheckedChanged += new System.EventHandler(this.radioButtonFichier_CheckedChanged);
            // 
            // radioButtonManuel
            // 
            this.radioButtonManuel.AutoSize = true;
            this.radioButtonManuel.Location = new System.Drawing.Point(68, 26);
            this.radioButtonManuel.Name = "radioButtonManuel";
            this.radioButtonManuel.Size = new System.Drawing.Size(101, 17);
            this.radioButtonManuel.TabIndex = 0;
            this.radioButtonManuel.TabStop = true;
            this.radioButtonManuel.Text = "Entrée manuelle";
            this.radioButtonManuel.UseVisualStyleBackColor = true;
            this.radioButtonManuel.CheckedChanged += new System.EventHandler(this.radioButtonManuel_CheckedChanged);
            // 
            // dataGridViewCheminees
            // 
            this.dataGridViewCheminees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCheminees.Location = new System.Drawing.Point(38, 204);
            this.dataGridViewCheminees.Name = "dataGridViewCheminees";
            this.dataGridViewCheminees.Size = new System.Drawing.Size(850, 301);
            this.dataGridViewCheminees.TabIndex = 35;
            this.dataGridViewCheminees.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCheminees_CellEndEdit);
            this.dataGridViewCheminees.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewCheminees_DataError);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonWriteFile);
            this.groupBox2.Controls.Add(this.buttonOutput);
            this.groupBox2.Controls.Add(this.textBoxOutput);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(38, 511);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(850, 61);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Enregistrer les données (optionnel)";
            // 
            // buttonWriteFile
            // 
            this.buttonWriteFile.Location = new System.Drawing.Point(619, 28);
            this.buttonWriteFile.Name = "buttonWriteFile";
            this.buttonWriteFile.Size = new System.Drawing.Size(75, 23);
            this.buttonWriteFile.TabIndex = 6;
            this.buttonWriteFile.Text = "Écrire";
            this.buttonWriteFile.UseVisualStyleBackColor = true;
            this.buttonWriteFile.Click += new System.EventHandler(this.buttonWriteFile_Click);
            // 
            // buttonOutput
            // 
            this.buttonOutput.Location = new System.Drawing.Point(730, 27);
            this.buttonOutput.Name = "buttonOutput";
            this.buttonOutput.Size = new System.Drawing.Size(75, 23);
            this.buttonOutput.TabIndex = 5;
            this.buttonOutput.Text = "Chercher";
            this.buttonOutput.UseVisualStyleBackColor = true;
            this.buttonOutput.Click += new System.EventHandler(this.buttonOutput_Click);
            // 
            // textBoxOutput
            // 
            this.textBoxOutput.Location = new System.Drawing.Point(19, 30);
            this.textBoxOutput.Name = "textBoxOutput";
            this.textBoxOutput.Size = new System.Drawing.Size(568, 20);
            this.textBoxOutput.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(225, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Spécifiez le nom du fichier à écrire (*.txt, *.csv)";
            // 
            // buttonCalcul
            // 
            this.buttonCalcul.BackColor = System.Drawing.Color.Lime;
            this.buttonCalcul.Location = new System.Drawing.Point(280, 641);
            this.buttonCalcul.Name = "buttonCalcul";
            this.buttonCalcul.Size = new System.Drawing.Size(163, 32);
            this.buttonCalcul.TabIndex = 37;
            this.buttonCalcul.Text = "Calculer";
            this.buttonCalcul.UseVisualStyleBackColor = false;
            this.buttonCalcul.Click += new System.EventHandler(this.buttonCalcul_Click);
            // 
            // textBoxPas
            // 
            this.textBoxPas.Location = new System.Drawing.Point(542, 596);
            this.textBoxPas.Name = "textBoxPas";
            this.textBoxPas.Size = new System.Drawing.Size(72, 20);
            this.textBoxPas.TabIndex = 38;
            this.textBoxPas.Text = "100";
            this.textBoxPas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPas.TextChanged += new System.EventHandler(this.textBoxPas_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(444, 599);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 13);
            this.label4.TabIndex = 39;
            this.label4.Text = "Pas de la grille (m)";
            // 
            // buttonGlossaire
            // 
            this.buttonGlossaire.Location = new System.Drawing.Point(276, 740);
            this.buttonGlossaire.Name = "buttonGlossaire";
            this.buttonGlossaire.Size = new System.Drawing.Size(160, 23);
            this.buttonGlossaire.TabIndex = 42;
            this.buttonGlossaire.Text = "Glossaire";
            this.buttonGlossaire.UseVisualStyleBackColor = true;
            this.buttonGlossaire.Click += new System.EventHandler(this.buttonGlossaire_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(498, 740);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(160, 23);
            this.buttonExit.TabIndex = 41;
            this.buttonExit.Text = "Retour au menu principal";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "txt";
            this.openFileDialog1.Filter = "fichiers de cheminées(*.txt, *.csv)|*.txt; *.csv";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.Filter = "fichier de cheminées (*.txt, *,csv)|*.txt; *.csv";
            // 
            // buttonAfficher
            // 
            this.buttonAfficher.Location = new System.Drawing.Point(502, 646);
            this.buttonAfficher.Name = "buttonAfficher";
            this.buttonAfficher.Size = new System.Drawing.Size(163, 23);
            this.buttonAfficher.TabIndex = 43;
            this.buttonAfficher.Text = "Afficher rapport";
            this.buttonAfficher.UseVisualStyleBackColor = true;
            this.buttonAfficher.Click += new System.EventHandler(this.buttonAfficher_Click);
            // 
            // labelResultat
            // 
            this.labelResultat.AutoSize = true;
            this.labelResultat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResultat.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelResultat.Location = new System.Drawing.Point(156, 690);
            this.labelResultat.Name = "labelResultat";
            this.labelResultat.Size = new System.Drawing.Size(16, 16);
            this.labelResultat.TabIndex = 52;
            this.labelResultat.Text = "rr";
            // 
            // textBoxHauteurCalcul
            // 
            this.textBoxHauteurCalcul.Location = new System.Drawing.Point(341, 596);
            this.textBoxHauteurCalcul.Name = "textBoxHauteurCalcul";
            this.textBoxHauteurCalcul.Size = new System.Drawing.Size(73, 20);
            this.textBoxHauteurCalcul.TabIndex = 53;
            this.textBoxHauteurCalcul.Text = "0";
            this.textBoxHauteurCalcul.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelHauteurCalcul
            // 
            this.labelHauteurCalcul.AutoSize = true;
            this.labelHauteurCalcul.Location = new System.Drawing.Point(224, 599);
            this.labelHauteurCalcul.Name = "labelHauteurCalcul";
            this.labelHauteurCalcul.Size = new System.Drawing.Size(112, 13);
            this.labelHauteurCalcul.TabIndex = 54;
            this.labelHauteurCalcul.Text = "Hauteur de la grille (m)";
            // 
            // ConformityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(929, 796);
            this.Controls.Add(this.labelHauteurCalcul);
            this.Controls.Add(this.textBoxHauteurCalcul);
            this.Controls.Add(this.labelResultat);
            this.Controls.Add(this.buttonAfficher);
            this.Controls.Add(this.buttonGlossaire);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxPas);
            this.Controls.Add(this.buttonCalcul);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dataGridViewCheminees);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelVers);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxPolluant);
            this.Controls.Add(this.textBoxCompagnie);
            this.Controls.Add(this.labelPolluant);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ConformityForm";
            this.Text = "Conformité à l\'article 3.02";
            this.Load += new System.EventHandler(this.ConformityForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCheminees)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
