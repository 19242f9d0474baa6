/*
 * Finds, for each of 16 wind directions, the grid point and wind speed giving the highest
 * concentration summed over all stacks. ajouteCheminee collects stacks, and finDesCheminees copies
 * them to cheminees, which calculParDirection reads, so finDesCheminees must run first. Results go
 * to lesResultats, one per direction, and the overall peak goes to maxResultats. ResetE302 clears
 * these but leaves cheminees as is.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Concentration
{
	public class resultat
	{
		public double XPos;
		public double YPos;
		public double Concentration;
		public double WindSpeed;
		public double Angle;

		public resultat()
		{
			XPos = 0;
			YPos = 0;
			// The -1 lets any computed concentration of 0 or more replace this default peak.
			Concentration = -1;
			WindSpeed = 0;
			Angle = 0;
		}
		public resultat(double x, double y, double concentration, double vitesse, double angle)
		{
			XPos = x;
			YPos = y;
			Concentration = concentration;
			WindSpeed = vitesse;
			Angle = angle;
		}
	}

	static public class PlumeModel
	{
		static List<Concentration.cheminee> Lcheminees = new List<Concentration.cheminee>();
		public static Concentration.cheminee[] cheminees;
		public static int nbCheminees = 0;

		public static List<resultat> lesResultats = new List<resultat>();
		public static resultat maxResultats = new resultat();

		public static double pas = 100; // mètres

		public static string compagnie;
		public static string polluant;

		/// <summary>
		/// Computes the odour concentration for one stack at downwind distance x and crosswind
		/// offset y. x must be positive for the log, and hh adds the plume rise divided by wind
		/// speed vv.
		/// </summary>
		public static double valOdeur(double N, double h, double d, double v, double t, double vv, double x, double y)
		{
			double La = Math.Log(x);
			double sy = Math.Exp(4.23 + 0.9222 * La - 0.0087 * La * La);
			double sz = Math.Exp(3.414 + 0.7371 * La - 0.0316 * La * La);
			double hh = h + v * d / vv * (1.5 + 2.68 * d * ((t - 25) / (t + 273)));

			double Conc = N * d * d * v / (4.0 * sy * sz * vv);
			Conc = Conc * Math.Exp(-0.5 * (y / sy) * (y / sy)) * Math.Exp(-0.5 * (hh / sz) * (hh / sz));
			return Conc;
		}

		public static void ResetE302()
		{
			Lcheminees = new List<Concentration.cheminee>();
			nbCheminees = 0;
			lesResultats = new List<resultat>();
			maxResultats = new resultat();
			pas = 100; // mètres
		}
		public static void ajouteCheminee(string no, double xin, double yin, double VitesseGaz,
													double Diametre, double Temperature, double Debit,
													double Hauteur)
		{
			Lcheminees.Add(new Concentration.cheminee(no, xin, yin, VitesseGaz, Diametre, Temperature, Debit, Hauteur));
			nbCheminees++;
		}
        public static void finDesCheminees()
        {
            cheminees = Lcheminees.ToArray();
        }
		/// <summary>
		/// Needs at least one stack in cheminees, since Max and Min throw on an empty sequence. z
		/// is only used when odeur is true.
		/// </summary>
		public static void calculParDirection(bool odeur, double z=0)
		{
			double maxY = cheminees.Select(q => q.PosY).Max();
			double minY = cheminees.Select(q => q.PosY).Min();
			double maxX = cheminees.Select(q => q.PosX).Max();
			double minX = cheminees.Select(q => q.PosX).Min();

            double maxDist = cheminees.Select(q=>q.helper.DistanceD).Max();
            // Rounds 1500 × the largest DistanceD down to a multiple of pas and adds one step. For
            // example, DistanceD 2.05 gives 3075 + 100 = 3175, floored to 3100.
            maxDist = Math.Floor((maxDist*1500 + pas) / pas) * pas;

			minY -= maxDist; maxY += maxDist; minX -= maxDist; maxX += maxDist;
		
			for (int i = 0; i < cheminee.nbAngles; i++)
			{
				double resX = 0;
				double resY = 0;
				double maxConc = -1;
				double maxVitesse = 0;

                foreach (var ch in cheminees)
                    ch.rotate(i);

				for (double yOrigine = minY; yOrigine <= maxY; yOrigine += pas)
				{
					double vitesse = 2;
					double maxYconc = -1;
                    double maxYconcY = 0;
                    double maxYconcX = 0;
					double maxVit = vitesse;

					// The first pass scans the whole row at speed 2, from maxX downwards, keeping
					// the highest summed concentration and where it occurs.
					for (double x = maxX; x >= minX; x -= pas)
					{
                        // The receptor is rotated with the same formula as cheminee.rotate, so
                        // offset compares stack and receptor in one frame.
                        double xrot = yOrigine * cheminee.cosTab[i] + x * cheminee.sinTab[i];
                        double yrot = yOrigine * cheminee.sinTab[i] - x * cheminee.cosTab[i];

						foreach (var ch in cheminees)
							ch.offset(xrot, yrot);

						double conc = 0;
                        if (odeur)
                            conc = cheminees.Select(q => q.LocalConcentrationOdeur(vitesse, z)).Sum();
                        else
                            conc = cheminees.Select(q => q.LocalConcentration(vitesse)).Sum();
						if (conc > maxYconc)
						{
							maxYconc = conc;
                            maxYconcX = x;
                            maxYconcY = yOrigine;
						}
					}

					// The speed is then raised by 0.05 and only the part from the best x down to
					// minX is rescanned. Any improvement records the new speed and repeats the
					// loop, and a pass with no improvement ends it.
					bool exit = true;
					while (exit)
					{
						exit = false;
						vitesse += 0.05;
                        for (double x = maxYconcX; x >= minX; x -= pas)
						{
                            double xrot = yOrigine * cheminee.cosTab[i] + x * cheminee.sinTab[i];
                            double yrot = yOrigine * cheminee.sinTab[i] - x * cheminee.cosTab[i];

                            foreach (var ch in cheminees)
								ch.offset(xrot, yrot);

							double conc = 0;
							if (odeur)
                                conc = cheminees.Select(q => q.LocalConcentrationOdeur(vitesse, z)).Sum();
							else
								conc = cheminees.Select(q => q.LocalConcentration(vitesse)).Sum();
							if (conc > maxYconc)
							{
								maxYconc = conc;
                                maxYconcX = x;
                                maxYconcY = yOrigine;
								maxVit = vitesse;
								exit = true;
							}
						}
					}
					// The row peak becomes the direction peak and, if higher, the overall peak
					// across all directions and calls since the last ResetE302.
					if (maxYconc > maxConc)
					{
						maxConc = maxYconc;
						maxVitesse = maxVit;
						resX = maxYconcX;
						resY = maxYconcY;
						if (maxConc > maxResultats.Concentration)
						{
							maxResultats = new resultat(resX, resY, maxConc, maxVitesse,
									cheminee.degParAngle * i);
						}
					}
				}
				// Adds one entry per direction per call, so repeated calls append 16 more unless
				// ResetE302 runs between them.
				lesResultats.Add(new resultat(resX, resY, maxConc, maxVitesse, cheminee.degParAngle * i));
			}
		}
		
	}
}
