using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Dispersion.Tests
{
    /// <summary>
    /// Accès aux contrôles des formulaires et réponse à leurs boîtes de message. Sous Mono, une
    /// boîte de message est un formulaire de Application.OpenForms.
    /// </summary>
    static class Outils
    {
        /// <summary>
        /// Les nombres sont saisis dans la culture courante : ici, celle du Québec.
        /// </summary>
        public static void CultureFr()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-CA");
        }

        public static T Ctl<T>(Form f, string nom)
        {
            return (T)f.GetType().GetField(nom, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
        }

        public static void Saisir(Form f, string nom, string texte)
        {
            Ctl<TextBox>(f, nom).Text = texte;
        }

        /// <summary>
        /// Clique sur le bouton, ouvre le fichier déjà nommé dans la boîte de choix de fichier et
        /// répond à chaque boîte de message ouverte ; rend les textes de ces dernières,
        /// chacun précédé du titre de la boîte et d'un '|'.
        /// </summary>
        public static List<string> Cliquer(Form f, string bouton, DialogResult reponse = DialogResult.OK)
        {
            List<string> textes = new List<string>();
            List<Form> vues = new List<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form boite in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // La boîte de choix de fichier garde le nom qu'on lui a donné : "Open" le prend.
                        if (boite.GetType().Name == "DialogForm" && !vues.Contains(boite))
                        {
                            vues.Add(boite);
                            boite.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                        }
                        if (boite.GetType().Name != "MessageBoxForm" || vues.Contains(boite))
                            continue;
                        vues.Add(boite);
                        textes.Add(boite.Text + "|" + boite.GetType().GetField("msgbox_text",
                            BindingFlags.Instance | BindingFlags.NonPublic).GetValue(boite));
                        boite.DialogResult = reponse;
                    }
                };
                timer.Start();
                Ctl<Button>(f, bouton).PerformClick();
            }
            return textes;
        }

        /// <summary>
        /// Les fenêtres de rapport ouvertes, que le test ferme ensuite
        /// </summary>
        public static List<Browser> Rapports()
        {
            return Application.OpenForms.OfType<Browser>().ToList();
        }

        public static void FermerRapports()
        {
            foreach (Browser b in Rapports())
                b.Close();
        }
    }
}
