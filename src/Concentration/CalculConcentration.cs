/*
 * Models one stack. The constructor fixes a plume rise term, and MaxConcentration raises the wind
 * speed in 0.05 steps until Concentration drops, keeping the peak concentration, its speed and a
 * distance from the distance fit. If that speed is under 2, the peak moves to the B/C/E fields and
 * the X/D/U fields are recomputed at 2.
 */
using System;

namespace Concentration
{
	public class CalculConcentration
	{
		private double vitesseGaz;
		private double diametre;
		private double temperature;
		private double debit;
		private double hauteur;
		private double hCorrection;
		private double vitesseU;
		private double vitesseB;
		private double concentrationX;
		private double concentrationC;
		private double distanceD;
		private double distanceE;

		public CalculConcentration(double VitesseGaz, double Diametre, double Temperature, double Debit, double Hauteur)
		{
			vitesseGaz = VitesseGaz;
			diametre = Diametre;
			temperature = Temperature;
			debit = Debit;
			hauteur = Hauteur;
			// surélévation du panache
			hCorrection = vitesseGaz * diametre * (1.5 + 2.68 * ((temperature - 25) / (temperature + 273)) * diametre);
		}

		public double Concentration(double vitesse)
		{
			// Plume rise is divided by wind speed, so the effective height falls towards hauteur
			// as speed grows, and vitesse must be non-zero.
			double hEffective = hauteur + hCorrection / vitesse;
			double lnH = Math.Log(hEffective);
			return debit / vitesse * Math.Exp(-2.5302 - 1.561 * lnH - 0.0934 * lnH * lnH);
		}

		private double distance(double conc, double vit, double deb)
		{
			double rapport = conc * vit / deb;
			// With conc 1e-05, speed 2 and flow 1 the ratio is 2e-05, under the 4.5e-05 switch, so
			// the first power law is used.
			if (rapport < 4.5e-05)
				return 0.001657 * Math.Pow(rapport, -0.6399);
			return 0.004137 * Math.Pow(rapport, -0.5483);
		}

		public bool MaxConcentration()
		{
			vitesseB = 0;
			concentrationC = 0;
			distanceE = 0;

			// The search starts at hCorrection/hauteur rounded to one decimal, e.g. 30/20 gives
			// 1.5. The 0.05 floor keeps the first speed positive.
			double vitesse = Math.Round(10 * hCorrection / hauteur) / 10;
			if (vitesse < 0.05)
				vitesse = 0.05;

			concentrationX = Concentration(vitesse);
			while (true)
			{
				vitesse += 0.05;
				double conc = Concentration(vitesse);
				// Equal values keep the search going and only a strict drop ends it, so vitesse -
				// 0.05 is the speed of the last non-decreasing value.
				if (conc < concentrationX)
					break;
				concentrationX = conc;
			}

			vitesseU = vitesse - 0.05;
			distanceD = distance(concentrationX, vitesseU, debit);
			if (vitesseU >= 2)
				return true;

			// vitesse critique inférieure à 2 m/s : on garde le résultat et on recalcule à 2 m/s
			vitesseB = vitesseU;
			concentrationC = concentrationX;
			distanceE = distanceD;
			vitesseU = 2;
			concentrationX = Concentration(vitesseU);
			distanceD = distance(concentrationX, vitesseU, debit);
			return false;
		}

		public double VitesseGaz
		{
			get { return vitesseGaz; }
		}

		public double Diametre
		{
			get { return diametre; }
		}

		public double Temperature
		{
			get { return temperature; }
		}

		public double Debit
		{
			get { return debit; }
		}

		public double Hauteur
		{
			get { return hauteur; }
		}

		public double VitesseU
		{
			get { return vitesseU; }
		}

		public double VitesseB
		{
			get { return vitesseB; }
		}

		public double ConcentrationX
		{
			get { return concentrationX * 1e+06; }
		}

		public double ConcentrationC
		{
			get { return concentrationC * 1e+06; }
		}

		public double DistanceD
		{
			get { return distanceD; }
		}

		public double DistanceE
		{
			get { return distanceE; }
		}

		public double HCorrection
		{
			get { return hCorrection; }
		}
	}
}
