using System;
using System.Text;

namespace Dispersion
{
    /// <summary>
    /// Code HTML du rapport des articles 3.02 (polluant) et 3.04 (odeur), sur le modèle du rapport
    /// de l'article 3.01 : l'en-tête, les cheminées, le résultat de chaque cheminée, le résultat
    /// de chaque direction du vent et le maximum.
    /// </summary>
    class makeHtml
    {
        private const string entete =
@"<html><head><meta http-equiv=Content-Type content=""text/html; charset=iso-8859-1"">
<meta name=""author"" content=""Logiciels Fictifs inc."">
<title>Ville Exemple-  Règlement 90</title></head><body lang=FR-CA style='tab-interval:35.4pt'> 
<div style=text-align:left;font-size:12.0pt;font-family:Arial;font-weight:bold;> Ville Exemple<br>
{0}<br>
Article {1} du règlement 90 (2001-2010 CMM)</br> <br> </div><div align=left>
";
        private const string titre = "<div style=text-align:left;font-size:12.0pt;font-family:Arial;font-weight:bold;> {0}</div>\n";
        private const string debutRangee = "\t <tr style=text-align:left;font-size:11.0pt;font-family:Arial>\n";
        private const string cellule = "\t  <td valign=center style='padding:0in 5.75pt 0in 5.75pt'>{0}</td>\n";
        private const string finRangee = "\t </tr>\n";

        private bool odeur;
        private double hauteurCalcul;
        private string haut = "";
        private string bas = "";
        private StringBuilder donnees = new StringBuilder();
        private StringBuilder resCheminees = new StringBuilder();
        private StringBuilder resDirections = new StringBuilder();
        private string pageOut = "";

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="odeur">True pour l'article 3.04 (odeur), false pour l'article 3.02 (polluant).</param>
        public makeHtml(bool odeur)
        {
            this.odeur = odeur;
            donnees.Append(rangee(true, "Cheminée", odeur ? "Unités odeur" : "Débit (g/s)", "Hauteur (m)", "Pos. X (m)",
                "Pos. Y (m)", "Vitesse d'éjection (m/s)", "Température (°C)", "Diamètre (m)"));
            resCheminees.Append(rangee(true, "Cheminée", odeur ? "Odeur maximale (u.o.)" : "Concentration maximale (µg/m³)",
                "Distance (km)", "Vitesse critique (m/s)"));
            resDirections.Append(rangee(true, "Vent soufflant de (°)", odeur ? "Odeur (u.o.)" : "Concentration (µg/m³)",
                "Pos. X (m)", "Pos. Y (m)", "Vitesse du vent (m/s)"));
        }

        /// <summary>
        /// Une rangée de tableau, en gras pour les titres de colonnes
        /// </summary>
        private static string rangee(bool gras, params string[] valeurs)
        {
            StringBuilder sb = new StringBuilder(debutRangee);
            foreach (string v in valeurs)
                sb.AppendFormat(cellule, gras ? "<b>" + v + "</b>" : v);
            return sb.Append(finRangee).ToString();
        }

        /// <summary>
        /// En-tête : compagnie, polluant (ou qualificatif de l'odeur), pas de la grille et, pour
        /// l'odeur, hauteur du calcul
        /// </summary>
        public void fillTop(string compagnie, string polluant, double pas, double hauteur)
        {
            hauteurCalcul = hauteur;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(entete, odeur ? "Calcul du maximum d'odeur pour plusieurs cheminées." :
                "Calcul de la concentration maximale pour plusieurs cheminées et un polluant.", odeur ? "3.04" : "3.02");
            sb.Append("\t<table>\n");
            sb.Append(rangee(false, "Compagnie", "<b>" + compagnie + "</b>"));
            sb.Append(rangee(false, odeur ? "Qualificatif de l'odeur" : "Polluant", "<b>" + polluant + "</b>"));
            sb.Append(rangee(false, "Pas de la grille (m)", String.Format("<b>{0:0}</b>", pas)));
            if (odeur)
                sb.Append(rangee(false, "Hauteur de la grille (m)", String.Format("<b>{0:0.0}</b>", hauteur)));
            sb.Append("\t</table><br>\n");
            haut = sb.ToString();
        }

        /// <summary>
        /// Le maximum trouvé, dans les mêmes termes que le résultat affiché par le formulaire. La
        /// sixième valeur n'est pas utilisée.
        /// </summary>
        public void fillBottom(double concentration, double vitesse, double angle, double x, double y, double nonUtilise)
        {
            if (odeur)
                bas = String.Format("Maximum d'odeur à {0:0.0} m du sol {1:0.00} (u.o.) au point ({2:0} , {3:0}) m, pour un vent de {4:0.0} m/s soufflant de {5:0.00}°",
                    hauteurCalcul, concentration, x, y, vitesse, angle);
            else
                bas = String.Format("Concentration maximale au sol {0:0.00} µg/m³ au point ({1:0} , {2:0}) m, pour un vent de {3:0.0} m/s soufflant de {4:0.00}°",
                    concentration, x, y, vitesse, angle);
        }

        /// <summary>
        /// Une cheminée, dans l'ordre des colonnes de la grille
        /// </summary>
        public void addData(string id, double debit, double hauteur, double x, double y, double vitesse, double temperature, double diametre)
        {
            donnees.Append(rangee(false, id, String.Format("{0:0.00}", debit), String.Format("{0:0.0}", hauteur),
                String.Format("{0:0}", x), String.Format("{0:0}", y), String.Format("{0:0.0}", vitesse),
                String.Format("{0:0}", temperature), String.Format("{0:0.00}", diametre)));
        }

        /// <summary>
        /// Le résultat d'une cheminée seule : concentration (ou odeur), distance et vitesse critique
        /// </summary>
        public void addRes1(string id, double concentration, double distance, double vitesse)
        {
            resCheminees.Append(rangee(false, id, String.Format("{0:0.00}", concentration),
                String.Format("{0:0.000}", distance), String.Format("{0:0.0}", vitesse)));
        }

        /// <summary>
        /// Le maximum pour une direction du vent
        /// </summary>
        public void addRes2(double angle, double concentration, double x, double y, double vitesse)
        {
            resDirections.Append(rangee(false, String.Format("{0:0.00}", angle), String.Format("{0:0.00}", concentration),
                String.Format("{0:0}", x), String.Format("{0:0}", y), String.Format("{0:0.0}", vitesse)));
        }

        /// <summary>
        /// Assemble la page
        /// </summary>
        public void finishPage()
        {
            StringBuilder sb = new StringBuilder(haut);
            sb.AppendFormat(titre, "Cheminées");
            sb.Append("\t<table>\n").Append(donnees).Append("\t</table><br>\n");
            sb.AppendFormat(titre, "Résultat pour chaque cheminée");
            sb.Append("\t<table>\n").Append(resCheminees).Append("\t</table><br>\n");
            sb.AppendFormat(titre, "Résultat pour chaque direction du vent");
            sb.Append("\t<table>\n").Append(resDirections).Append("\t</table><br>\n");
            sb.AppendFormat(titre, "Résultat");
            sb.AppendFormat("<div style=text-align:left;font-size:11.0pt;font-family:Arial;> {0}</div>\n", bas);
            sb.Append("</div><br><hr></body></html>");
            pageOut = sb.ToString();
        }

        /// <summary>
        /// La page terminée
        /// </summary>
        public string PageOut
        {
            get { return pageOut; }
        }
    }
}
