/*
 * Represents one stack on the map, with its own CalculConcentration run at construction. For each
 * direction the caller runs rotate, then offset for each receptor, which sets the offsets to the
 * receptor and the two spread values that the concentration methods read. The first instance
 * builds the shared sine and cosine tables, so rotate(int) works only once a cheminee exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Concentration
{
	public class cheminee
	{
		public const int nbAngles = 16;
		/// <summary>
		/// 16 directions give 22.5 degrees each.
		/// </summary>
		public const double degParAngle = 360.0 / nbAngles;
		public static double[] sinTab;
		public static double[] cosTab;
		static bool isPreset = false;

		public string identificateur;
		public CalculConcentration helper;

		public double PosX;
		public double PosY;
		public double RotatedX;
		public double RotatedY;
		public double OffsetX;
		public double OffsetY;

		public double SigmaY;
		public double SigmaZ;

		public bool maxGe2;
		public cheminee(string id, double xin, double yin, double VitesseGaz, double Diametre, double Temperature, double Debit, double Hauteur)
		{
			identificateur = id;
			PosX = xin;
			PosY = yin;
			helper = new CalculConcentration(VitesseGaz, Diametre, Temperature, Debit, Hauteur);
			// maxGe2 is true when the critical wind speed found by MaxConcentration is 2 or more.
			maxGe2 = helper.MaxConcentration();
			RotatedX = PosX;
			RotatedY = PosY;
			OffsetX = PosX;
			OffsetY = PosY;
			SigmaY = 0;
			SigmaZ = 0;
			if (isPreset)
				return;

			// preset sinTab et cosTab
			isPreset = true;
			List<double> s = new List<double>();
			List<double> c = new List<double>();
			for (int i = 0; i < nbAngles; i++)
			{
				double rad = (2 * Math.PI) *  i / nbAngles;
				s.Add(Math.Sin(rad));
				c.Add(Math.Cos(rad));
			}

			sinTab = s.ToArray();
			cosTab = c.ToArray();
		}
		public void offset(double ptX, double ptY)
		{
			OffsetX = RotatedX - ptX;
			OffsetY = RotatedY - ptY;
			// Only a receptor with positive OffsetX gets a spread. Otherwise both sigmas are 0 and
			// every concentration method returns 0. The log takes OffsetX in thousands, so OffsetX
			// 1000 gives exp(4.23) and exp(3.414).
			if (OffsetX > 0)
			{
				double x = Math.Log(OffsetX / 1000);
				SigmaY = Math.Exp(4.23 + 0.9222 * x - 0.0087 * x * x);
				SigmaZ = Math.Exp(3.414 + 0.7371 * x - 0.0316 * x * x);
			}
			else
			{
				SigmaY = 0;
				SigmaZ = 0;
			}
		}
		/// <summary>
		/// Must run before offset for each direction, since offset reads RotatedX and RotatedY.
		/// </summary>
		public void rotate(int i)
		{
			RotatedX = PosY * cosTab[i] + PosX * sinTab[i];
			RotatedY = PosY * sinTab[i] - PosX * cosTab[i];
		}
        public void rotate(double s,double c)
        {
            RotatedX = PosY * c + PosX * s;
            RotatedY = PosY * s - PosX * c;
        }
		// il a fallu ajouter 1e+6 pour transformer des mg/m3 en microgramme/m3
		public double LocalConcentration(double vitesse)
		{
			if (SigmaY <= 0 || SigmaZ <= 0)
				return 0;

			// The effective height is the stack height plus plume rise over wind speed, as in
			// CalculConcentration.Concentration.
			double Hh = helper.Hauteur + helper.HCorrection / vitesse;
			double yy = OffsetY / SigmaY;
			yy = yy * yy * 0.5;
			double zz = Hh / SigmaZ;
			zz = zz * zz * 0.5;

			double Conc = 1e+6 * helper.Debit / (Math.PI * SigmaY * SigmaZ * vitesse);

			Conc *= Math.Exp(-yy) * Math.Exp(-zz);
			return Conc;
		}

		public double LocalConcentrationOdeur(double vitesse, double z)
		{
			if (SigmaY <= 0 || SigmaZ <= 0)
				return 0;

			// At z = 0 both exponentials equal exp(-Hh²/2σz²), so their sum doubles and the
			// divisor 8 matches the 4 of LocalConcentrationOdeurDegenere, which is why z == 0 goes
			// there directly.
			if (z == 0)
				return LocalConcentrationOdeurDegenere(vitesse);

			double Hh = helper.Hauteur + helper.HCorrection / vitesse;
			double yy = OffsetY / SigmaY;
			yy = yy * yy * 0.5;
			double zz = (z - Hh) / SigmaZ;
			zz = zz * zz * 0.5;
			// zz2 uses z + Hh, a mirror source below ground, alongside the direct z - Hh term.
			double zz2 = (z + Hh) / SigmaZ;
			zz2 = zz2 * zz2 * 0.5;

			double Conc = Math.Exp(-yy) * (Math.Exp(-zz) + Math.Exp(-zz2));
			return helper.Debit * helper.Diametre * helper.Diametre * helper.VitesseGaz / (8.0 * SigmaY * SigmaZ * vitesse) * Conc;
		}

		public double LocalConcentrationOdeurDegenere(double vitesse)
		{
			if (SigmaY <= 0 || SigmaZ <= 0)
				return 0;

			double Hh = helper.Hauteur + helper.HCorrection / vitesse;
			double yy = OffsetY / SigmaY;
			yy = yy * yy * 0.5;
			double zz = Hh / SigmaZ;
			zz = zz * zz * 0.5;

			double Conc = Math.Exp(-yy) * Math.Exp(-zz);
			return helper.Debit * helper.Diametre * helper.Diametre * helper.VitesseGaz * Conc / (4.0 * SigmaY * SigmaZ * vitesse);
		}
	}
}
