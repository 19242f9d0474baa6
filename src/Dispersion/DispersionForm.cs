/*
 * Shows a window where the user enters a stack's emission data and gets back the maximum
 * ground-level concentration, the critical wind speed and the distance at which that maximum
 * occurs. Clicking Calculer parses the five numeric boxes into the form's fields, builds a
 * CalculConcentration from them, and writes its three results into read-only boxes. The parsed
 * fields and cc persist after that click and are read later by the print handler. The print
 * handler fills the HTML template with them and the three identification texts, then opens the
 * result in a Browser window. Any edit to one of the five numeric boxes clears the results and
 * disables printing, so a report cannot be built until the next successful calculation.
 */
namespace Dispersion
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Diagnostics;
    using Concentration;
    
    public class DispersionForm : Form
    {
        /// <summary>
        /// Calcul de la concentration maximale en fonction de dispersion numérique
        /// Valeurs transmises par l'utilisateur
        /// </summary>
        private double
            debit,      // g/s
            hauteur,    // m
            v,          // m/s
            temp,       // degré C
            d;          // dimamètre de la bouche d'éjection (m)

        /// <summary>
        /// Calcul de la concentration, de la vitesse critique et de la distance de la concentration
        /// maximale au sol
        /// </summary>
        private CalculConcentration cc;

        // Version du logiciel
        private string vers;
        private Button buttonCalcul;
        private Label label1;
        private Label label2;
        private TextBox textBoxCompagnie;
        private TextBox textBoxPolluant;
        private Label label3;
        private TextBox textBoxIdentificateur;
        private TextBox textBoxDebit;
        private Label label4;
        private TextBox textBoxHauteur;
        private Label label5;
        private Label label8;
        private TextBox textBoxVitesse;
        private TextBox textBoxDiametre;
        private Label label9;
        private TextBox textBoxTemperature;
        private Label label10;
        private Label label11;
        private TextBox textBoxDistance;
        private TextBox textBoxConcentration;
        private TextBox textBoxVitesseCritique;
        private Label label12;
        private Label label13;
        private Label label14;
        private Button buttonExit;
        private Button buttonGlossaire;
        private Label label15;
        private Label label16;
        private Label labelVers;
        private Button buttonPrint;

        /// <summary>
        /// Nettoyer les résultats
        /// </summary>
        private void clearResult()
        {
            // Disabling print together with blanking the results means buttonPrint_Click can only
            // run after buttonCalcul_Click has set cc and the five input fields.
            textBoxConcentration.Text = "";
            textBoxDistance.Text = "";
            textBoxVitesseCritique.Text = "";
            buttonPrint.Enabled = false;
        }

        //  Code HTML pour impression
        private string htm =
@"<html><head><meta http-equiv=Content-Type content=""text/html; charset=iso-8859-1"">
<meta name=""author"" content=""Logiciels Fictifs inc."">
<title>Ville Exemple-  Règlement 90</title></head><body lang=FR-CA style='tab-interval:35.4pt'> 
<div style=text-align:left;font-size:12.0pt;font-family:Arial;font-weight:bold;> Ville Exemple<br>
Calcul de la concentration maximale pour une cheminée et un polluant.<br>
Article 3.01 du règlement 90 (2001-2010 CMM)</br> <br> </div><div align=left>
	<table>
	 <tr style=text-align:left;font-size:11.0pt;font-family:Arial>
	  <td width=300 valign=center style='padding:0in 5.75pt 0in 5.75pt'>Compagnie</td>
	  <td width=500 valign=center style='padding:0in 5.75pt 0in 5.75pt'><b>{0}</b></td>
	 </tr>
	 <tr style=text-align:left;font-size:11.0pt;font-family:Arial>
	  <td width=300 valign=center style='padding:0in 5.75pt 0in 5.75pt'>Polluant</td>
	  <td width=500 valign=center style='padding:0in 5.75pt 0in 5.75pt'><b>{1}</b></td>
	 </tr>
	 <tr></tr>
	 <tr style=text-align:left;font-size:11.0pt;font-family:Arial>
	  <td width=300 valign=center style='padding:0in 5.75pt 0in 5.75pt'>Identificateur de la cheminée</td> 
	  <td width=500 valign=center style='padding:0in 5.75pt 0in 5.75pt'><b>{2}</b></td>
	 </tr>
	 <tr style=text-align:left;font-size:11.0pt;font-family:Arial>
	  <td width=300 valign=center style='padding:0in 5.75pt 0in 5.75pt'>Débit (g/s)</td> 
	  <td width=500 valign=center style='padding:0in 5.75pt 0in 5.75pt'><b>{3:0.00}</b></td>
	 </tr>
	 <tr style=text-align:left;font-size:11.0pt;font-family:Arial>
	  <td width=300 valign=center style='padding:0in 5.75pt 0in 5.75pt'>Hauteur (m)</td> 
	  <td width=500 valign=center style='padding:0in 5.75pt 0in 5.75pt'><b>{4:0.0}</b></td>
	 </tr>
	 <tr style=text-align:left;font-size:11.0pt;font-family:Arial>
	  <td width=300 valign=center style='padding:0in 5.75pt 0in 5.75pt'>Vitesse d'éjection (m/s)</td> 
	  <td width=500 valign=center style='padding:0in 5.75pt 0in 5.75pt'><b>{5:0.0}</b></td>
	 </tr>
	 <tr style=text-align:left;font-size:11.0pt;font-family:Arial>
	  <td width=300 valign=center style='padding:0in 5.75pt 0in 5.75pt'>Température (°C)</td> 
	  <td width=500 valign=center style='padding:0in 5.75pt 0in 5.75pt'><b>{6:0}</b></td>
	 </tr>
	 <tr style=text-align:left;font-size:11.0pt;font-family:Arial>
	  <td width=300 valign=center style='padding:0in 5.75pt 0in 5.75pt'>Diamètre (m)</td> 
	  <td width=500 valign=center style='padding:0in 5.75pt 0in 5.75pt'><b>{7:0.00}</b></td>
	 </tr>
	 <tr> </tr>
	 <tr style=text-align:left;font-size:11.0pt;font-family:Arial> 
	  <td width=300> <b>Résultat</b></td>
	 </tr>
	 <tr style=text-align:left;font-size:11.0pt;font-family:Arial>
	  <td width=300 valign=center style='padding:0in 5.75pt 0in 5.75pt'>Concentration maximale (µg/m³)</td> 
	  <td width=500 valign=center style='padding:0in 5.75pt 0in 5.75pt'><b>{8:0.00}</b></td>
	 </tr>
	 <tr style=text-align:left;font-size:11.0pt;font-family:Arial>
	  <td width=300 valign=center style='padding:0in 5.75pt 0in 5.75pt'>Distance (km)</td> 
	  <td width=500 valign=center style='padding:0in 5.75pt 0in 5.75pt'><b>{9:0.000}</b></td>
	 </tr>
	 <tr style=text-align:left;font-size:11.0pt;font-family:Arial>
	  <td width=300 valign=center style='padding:0in 5.75pt 0in 5.75pt'>Vitesse critique</td> 
	  <td width=500 valign=center style='padding:0in 5.75pt 0in 5.75pt'><b>{10:0.0}</b></td>
	 </tr>
	</table><br><hr></body></html>";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructeur
        /// </summary>
        public DispersionForm(string version)
        {
            // The version must be stored and InitializeComponent run before labelVers is used,
            // because labelVers is only created inside InitializeComponent; swapping these lines
            // would throw a NullReferenceException.
            vers = version;
            InitializeComponent();
            labelVers.Text = vers;
            // Leaves the print button disabled on a fresh form, since cc is still null until the
            // first calculation.
            clearResult();
        }

        /// <summary>
        /// Vérification de la valeur. La méthode vérifie que le TryParse a fonctionné.
        /// </summary>
        /// <param name="tb">The TextBox.</param>
        /// <param name="name">The name of the variable. Could have been determined with reflexion.</param>
        /// <param name="val">The double output value read in the textBox.</param>
        /// <returns>True if the value is valid.</returns>
        private bool checkTextBox(TextBox tb, string name, out double val)
        {
            // Without a format provider, TryParse follows the current culture, so the accepted
            // decimal separator depends on regional settings. Empty or whitespace text fails, and
            // on failure val is set to 0.
            if (Double.TryParse(tb.Text, out val)) return true;
            else
            {
                // The field name is the message body and the error text is the caption, so the
                // dialog title says what went wrong and the body says which field.
                MessageBox.Show(name, "Champ vide ou nombre invalide");
                return false;
            }
        }

        /// <summary>
        /// Exécuter le calcul de dispersion si toutes les valeurs ont été entrées.
        /// </summary>
        private void buttonCalcul_Click(object sender, EventArgs e)
        {
            // Fields are checked in screen order and the first invalid one stops the calculation.
            // Values parsed before it are already written into their fields, and the failing field
            // has been set to 0.
            if (!checkTextBox(textBoxDebit, "Débit", out debit)) return;
            if (!checkTextBox(textBoxHauteur, "Hauteur", out hauteur)) return;
            if (!checkTextBox(textBoxVitesse, "Vitesse d'éjection", out v)) return;
            if (!checkTextBox(textBoxTemperature, "Température", out temp)) return;
            if (!checkTextBox(textBoxDiametre, "Diamètre", out d)) return;
            // Tous les champs sont valides
            cc = new CalculConcentration(v, d, temp, debit, hauteur);
            // The three result properties are read only after MaxConcentration has run on this
            // instance.
            cc.MaxConcentration();
            // Each result is rounded for display only, for example a concentration of 12.3456
            // shows as 12.35 and a distance of 1.23456 as 1.235; the full values stay in cc for
            // the report.
            textBoxConcentration.Text = string.Format("{0:0.00}", cc.ConcentrationX);
            textBoxVitesseCritique.Text = string.Format("{0:0.0}", cc.VitesseU);
            textBoxDistance.Text = string.Format("{0:0.000}", cc.DistanceD);
            // Printing becomes possible only here, after all five inputs parsed and cc holds
            // results that match them.
            buttonPrint.Enabled = true;
        }


        private void DispersionForm_Load(object sender, EventArgs e) { }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonGlossaire_Click(object sender, EventArgs e)
        {
            // The glossary is looked up next to the running executable, not in the current working
            // directory.
            string le_path = Path.GetDirectoryName(Application.ExecutablePath) + "\\Glossaire.pdf";
            if (!File.Exists(le_path))
            {
                MessageBox.Show("Le fichier du glossaire n'est pas disponible");
                return;
            }
            // The file path is handed to Process.Start so that the system opens the PDF, instead
            // of the program reading the file.
            Process.Start(le_path);
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // All three identification boxes must be non-empty before a report is built. A box
            // holding only spaces passes this check.
            if (textBoxCompagnie.Text == null || textBoxCompagnie.Text == "" ||
                textBoxPolluant.Text == null || textBoxPolluant.Text == "" ||
                textBoxIdentificateur.Text == null || textBoxIdentificateur.Text == "")
            {
                MessageBox.Show("Le nom de la compagnie, le nom du polluant et l'identificateur de la cheminée doivent être définis pour produire un rapport");
                return;
            }
            // Placeholders {0} to {2} take the identification texts and {3} to {7} the inputs as
            // parsed at the last calculation, not the current box contents. The results come last
            // as concentration {8}, distance {9}, then critical speed {10}, which differs from
            // their order on the form. The numbers are formatted with the template's patterns in
            // the current culture.
            string textToPrint = string.Format(htm, textBoxCompagnie.Text, textBoxPolluant.Text, textBoxIdentificateur.Text, debit, hauteur, v, temp, d,
                cc.ConcentrationX, cc.DistanceD, cc.VitesseU);
            // The filled HTML is handed to a separate Browser window, and Show opens it without
            // blocking this form.
            Browser browser = new Browser(textToPrint);
            browser.Show();
        }

        /// <summary>
        /// Effacer les résultats lorsqu'une des valeurs du calcul de la concentration maximale
        /// </summary>
        private void textBoxDebit_TextChanged(object sender, EventArgs e)
        {
            // A changed input makes the displayed results stale, so they are blanked and printing
            // is disabled until the user recalculates.
            clearResult();
        }
        private void textBoxCompagnie_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Effacer les résultats lorsqu'une des valeurs du calcul de la concentration maximale
        /// </summary>
        private void textBoxHauteur_TextChanged(object sender, EventArgs e)
        {
            // Same rule as for the flow rate: the height feeds the calculation, so its results are
            // cleared.
            clearResult();
        }
        /// <summary>
        /// Effacer les résultats lorsqu'une des valeurs du calcul de la concentration maximale
        /// </summary>
        private void textBoxVitesse_TextChanged(object sender, EventArgs e)
        {
            // Same rule for the ejection speed.
            clearResult();
        }
        /// <summary>
        /// Effacer les résultats lorsqu'une des valeurs du calcul de la concentration maximale
        /// </summary>
        private void textBoxTemperature_TextChanged(object sender, EventArgs e)
        {
            // Same rule for the temperature.
            clearResult();
        }
        /// <summary>
        /// Effacer les résultats lorsqu'une des valeurs du calcul de la concentration maximale
        /// </summary>
        private void textBoxDiametre_TextChanged(object sender, EventArgs e)
        {
            // Same rule for the diameter.
            clearResult();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose (disposing true), and
            // only when the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form then disposes the window and its child controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DispersionForm));
            this.buttonCalcul = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxCompagnie = new System.Windows.Forms.TextBox();
            this.textBoxPolluant = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxIdentificateur = new System.Windows.Forms.TextBox();
            this.textBoxDebit = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxHauteur = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxVitesse = new System.Windows.Forms.TextBox();
            this.textBoxDiametre = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxTemperature = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxDistance = new System.Windows.Forms.TextBox();
            this.textBoxConcentration = new System.Windows.Forms.TextBox();
            this.textBoxVitesseCritique = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonGlossaire = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.labelVers = new System.Windows.Forms.Label();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonCalcul
            // 
            this.buttonCalcul.Location = new System.Drawing.Point(237, 355);
            this.buttonCalcul.Name = "buttonCalcul";
            this.buttonCalcul.Size = new System.Drawing.Size(75, 23);
            this.buttonCalcul.TabIndex = 9;
            this.buttonCalcul.Text = "Calculer";
            this.buttonCalcul.UseVisualStyleBackColor = true;
            this.buttonCalcul.Click += new System.EventHandler(this.buttonCalcul_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(55, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Nom de la compagnie";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(81, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nom du polluant";
            // 
            // textBoxCompagnie
            // 
            this.textBoxCompagnie.Location = new System.Drawing.Point(183, 29);
            this.textBoxCompagnie.Name = "textBoxCompagnie";
            this.textBoxCompagnie.Size = new System.Drawing.Size(186, 20);
            this.textBoxCompagnie.TabIndex = 1;
            this.textBoxCompagnie.TextChanged += new System.EventHandler(this.textBoxCompagnie_TextChanged);
            // 
            // textBoxPolluant
            // 
            this.textBoxPolluant.Location = new System.Drawing.Point(183, 63);
            this.textBoxPolluant.Name = "textBoxPolluant";
            this.textBoxPolluant.Size = new System.Drawing.Size(186, 20);
            this.textBoxPolluant.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Identificateur de la cheminée";
            // 
            // textBoxIdentificateur
            // 
            this.textBoxIdentificateur.Location = new System.Drawing.Point(183, 111);
            this.textBoxIdentificateur.Name = "textBoxIdentificateur";
            this.textBoxIdentificateur.Size = new System.Drawing.Size(186, 20);
            this.textBoxIdentificateur.TabIndex = 3;
            // 
            // textBoxDebit
            // 
            this.textBoxDebit.Location = new System.Drawing.Point(183, 149);
            this.textBoxDebit.Name = "textBoxDebit";
            this.textBoxDebit.Size = new System.Drawing.Size(186, 20);
            this.textBoxDebit.TabIndex = 4;
            this.textBoxDebit.TextChanged += new System.EventHandler(this.textBoxDebit_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(108, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Débit (g/s)";
            // 
            // textBoxHauteur
            // 
            this.textBoxHauteur.Location = new System.Drawing.Point(183, 188);
            this.textBoxHauteur.Name = "textBoxHauteur";
            this.textBoxHauteur.Size = new System.Drawing.Size(186, 20);
            this.textBoxHauteur.TabIndex = 5;
            this.textBoxHauteur.TextChanged += new System.EventHandler(this.textBoxHauteur_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(103, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Hauteur (m)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(49, 227);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(116, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Vitesse d\'éjection (m/s)";
            // 
            // textBoxVitesse
            // 
            this.textBoxVitesse.Location = new System.Drawing.Point(183, 224);
            this.textBoxVitesse.Name = "textBoxVitesse";
            this.textBoxVitesse.Size = new System.Drawing.Size(186, 20);
            this.textBoxVitesse.TabIndex = 6;
            this.textBoxVitesse.TextChanged += new System.EventHandler(this.textBoxVitesse_TextChanged);
            // 
            // textBoxDiametre
            // 
            this.textBoxDiametre.Location = new System.Drawing.Point(183, 291);
            this.textBoxDiametre.Name = "textBoxDiametre";
            this.textBoxDiametre.Size = new System.Drawing.Size(186, 20);
            this.textBoxDiametre.TabIndex = 8;
            this.textBoxDiametre.TextChanged += new System.EventHandler(this.textBoxDiametre_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(99, 294);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Diamètre (m)";
            // 
            // textBoxTemperature
            // 
            this.textBoxTemperature.Location = new System.Drawing.Point(183, 258);
            this.textBoxTemperature.Name = "textBoxTemperature";
            this.textBoxTemperature.Size = new System.Drawing.Size(186, 20);
            this.textBoxTemperature.TabIndex = 7;
            this.textBoxTemperature.TextChanged += new System.EventHandler(this.textBoxTemperature_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(78, 261);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Température (°C)";
            // 
            // label11
            // 
            this.label11.Image = ((System.Drawing.Image)(resources.GetObject("label11.Image")));
            this.label11.Location = new System.Drawing.Point(410, 579);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 23);
            this.label11.TabIndex = 21;
            // 
            // textBoxDistance
            // 
            this.textBoxDistance.Location = new System.Drawing.Point(237, 430);
            this.textBoxDistance.Name = "textBoxDistance";
            this.textBoxDistance.ReadOnly = true;
            this.textBoxDistance.Size = new System.Drawing.Size(100, 20);
            this.textBoxDistance.TabIndex = 11;
            // 
            // textBoxConcentration
            // 
            this.textBoxConcentration.Location = new System.Drawing.Point(237, 395);
            this.textBoxConcentration.Name = "textBoxConcentration";
            this.textBoxConcentration.ReadOnly = true;
            this.textBoxConcentration.Size = new System.Drawing.Size(100, 20);
            this.textBoxConcentration.TabIndex = 10;
            // 
            // textBoxVitesseCritique
            // 
            this.textBoxVitesseCritique.Location = new System.Drawing.Point(237, 462);
            this.textBoxVitesseCritique.Name = "textBoxVitesseCritique";
            this.textBoxVitesseCritique.ReadOnly = true;
            this.textBoxVitesseCritique.Size = new System.Drawing.Size(100, 20);
            this.textBoxVitesseCritique.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(55, 398);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(156, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "Concentration maximale (μg/mᶾ)\r\n";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(139, 433);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = "Distance (km)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(108, 465);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(105, 13);
            this.label14.TabIndex = 27;
            this.label14.Text = "Vitesse critique (m/s)";
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(178, 523);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(160, 23);
            this.buttonExit.TabIndex = 14;
            this.buttonExit.Text = "Retour au menu principal\r\n";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonGlossaire
            // 
            this.buttonGlossaire.Location = new System.Drawing.Point(58, 523);
            this.buttonGlossaire.Name = "buttonGlossaire";
            this.buttonGlossaire.Size = new System.Drawing.Size(75, 23);
            this.buttonGlossaire.TabIndex = 13;
            this.buttonGlossaire.Text = "Glossaire";
            this.buttonGlossaire.UseVisualStyleBackColor = true;
            this.buttonGlossaire.Click += new System.EventHandler(this.buttonGlossaire_Click);
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Location = new System.Drawing.Point(12, 97);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(498, 2);
            this.label15.TabIndex = 30;
            this.label15.Text = "label15";
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label16.Location = new System.Drawing.Point(12, 323);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(498, 2);
            this.label16.TabIndex = 31;
            // 
            // labelVers
            // 
            this.labelVers.AutoSize = true;
            this.labelVers.Location = new System.Drawing.Point(36, 589);
            this.labelVers.Name = "labelVers";
            this.labelVers.Size = new System.Drawing.Size(0, 13);
            this.labelVers.TabIndex = 32;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(374, 523);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(104, 23);
            this.buttonPrint.TabIndex = 15;
            this.buttonPrint.Text = "Afficher / Imprimer";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // DispersionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(538, 623);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.labelVers);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.buttonGlossaire);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textBoxVitesseCritique);
            this.Controls.Add(this.textBoxConcentration);
            this.Controls.Add(this.textBoxDistance);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxTemperature);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBoxDiametre);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxVitesse);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxHauteur);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxDebit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxIdentificateur);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxPolluant);
            this.Controls.Add(this.textBoxCompagnie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCalcul);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DispersionForm";
            this.Text = "Conformité à l\'article 3.01";
            this.Load += new System.EventHandler(this.DispersionForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
