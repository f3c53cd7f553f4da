/*
 * Spells out the whole part of a number as French words in capitals. ConvNombreLettre drops the
 * sign, truncates the value, checks its size and passes the integer to ConvNumEnt. ConvNumEnt cuts
 * the integer into three-digit groups, starting from the lowest. Each group goes to ConvNumCent,
 * which splits off the hundreds and hands the last two digits to ConvNumDizaine for the 0–99
 * wording. ConvNumEnt then adds each group's scale word and puts the group in front of the text
 * built so far.
 */
using System;

namespace FenveTor
{
    /// <summary>
    /// Convert Numeric Value to Letters
    /// Usage:
    ///     ClsNbrToLettre.ConvNombreLettre(Nbr, Devise);
    ///     Nbr: Numeric Value
    ///     
    ///     Example: ConvNombreLettre(126.48, 0);
    ///     It would return: CENT VINGT-SIX;
    /// </summary>
    class ClsNbrToLettre
    {
        internal string ConvNombreLettre(double Nombre, byte Devise)
        {
            long NombreEntier;
            byte NombreCent;
            string strDevise = "";
            string strCent = "";

            // The sign is dropped, so -5 gives the same words as 5.
            if (Nombre < 0) {
                Nombre = Math.Abs(Nombre);
            }

            NombreEntier = Convert.ToInt64(Math.Truncate(Nombre));
            // Convert.ToByte rounds to the nearest value instead of truncating, so a fraction such
            // as 0.48 gives 48 even when the product comes out just under it; the result stays
            // within 0..100.
            NombreCent = Convert.ToByte((Nombre - NombreEntier) * 100);

            // Values that are too large return an empty string: above fifteen digits when there is
            // no fraction, or above thirteen when there is one.
            if (NombreCent == 0)
            {
                if (NombreEntier > (Math.Pow(10, 15) - 1))
                    return "";
            }
            else if (NombreEntier > (Math.Pow(10, 13) - 1))
                return "";

            switch (Devise)
            {
                case 0:
                    if (NombreCent > 0)
                    {
                        strDevise = " virgule";
                    }
                    break;
                case 1:
                    strDevise = " Dhs";
                    if (NombreCent > 0) {
                        strCent += " Cents";
                    }
                    break;
            }

            if (NombreEntier > 1 && Devise!=0)
            {
                strDevise += "s";
            }

            // Only the whole part is spelled out, so 126.48 becomes "CENT VINGT-SIX".
            return (ConvNumEnt(Convert.ToDouble(NombreEntier)).ToUpper());
        }

        private string ConvNumEnt(double Nombre)
        {
            object Reste;
            double Quotient;
            string strReste;
            string strMilliards;
            string[] Puis = new string[] { "", "mille", "million", "milliard", "billion" };
            string Exposant;
            int IndexPuissance;

            // Takes the lowest three digits, e.g. 567 from 1234567.
            Reste = Nombre - Convert.ToInt64(Convert.ToInt64(Nombre) / 1000) * 1000;

            Exposant = "";
            //Fct Conv les Centaines
            Exposant = ConvNumCent(Convert.ToInt32(Reste));

            Quotient = Nombre;

            // Four more groups cover mille through billion, which matches the fifteen-digit limit
            // in the caller.
            for (IndexPuissance = 1; IndexPuissance <= 4; IndexPuissance++)
            {
                // Integer division of the long drops the group just handled: 1234567 becomes 1234,
                // then 1.
                Quotient = Convert.ToDouble(Convert.ToInt64(Quotient) / 1000);

                Reste = Quotient - Convert.ToInt64(Math.Truncate(Quotient / 1000.0)) * 1000;
                strReste = ConvNumCent(Convert.ToInt32(Reste));

                Puis[1] = "mille";
                strMilliards = "";

                string strUn, strS;

                if (IndexPuissance == 1)
                {
                    strUn = "";
                    strS = " ";
                }
                else
                {
                    strUn = "un ";
                    strS = "s ";
                }

                // A group of exactly one becomes the bare scale word ("mille", "un million"), a
                // zero group adds nothing, and any other group is followed by its scale word,
                // plural from million up; 1234567 gives "un million deux cent trente-quatre mille
                // cinq cent soixante-sept".
                switch (Convert.ToInt32(Reste))
                {
                    case 1:
                        // mille; milliard; millions
                        strReste = strUn + Puis[IndexPuissance] + " ";
                        break;
                    case 0:
                        // Rien
                        break;
                    default:
                        // milliards; millions
                        strReste = strReste + " " + Puis[IndexPuissance] + strS;
                        break;
                }

                // Higher groups are placed in front, so the text reads from the largest scale
                // down.
                Exposant = strReste + strMilliards + Exposant;
            }
            return Exposant;
        }

        private string ConvNumDizaine(double Nombre)
        {
            byte Unit, Diz;
            string Tiret;
            string[] Units;
            string[] Dizs;
            string[] Uni = new string[] { "", "un", "deux", "trois", "quatre", "cinq", "six", "sept", "huit", "neuf", "dix", "onze", "douze", "treize", "quatorze", "quinze", "seize", "dix-sept", "dix-huit", "dix-neuf" };   // Tableau de chiffres de 0 à 19
            string[] Diza = new string[] { "", "", "vingt", "trente", "quarante", "cinquante", "soixante", "soixante", "quatre-vingt", "quatre-vingt" };   // Tableau des dizaines
            string strQuatre; //Pour Ajouter Un S a Quatre-Vingt

            // Splits 0..99 into tens and units; 71 gives Diz 7 and Unit 1.
            Diz = Convert.ToByte(Convert.ToByte(Nombre) / 10);
            Unit = Convert.ToByte(Math.Abs(Convert.ToByte(Nombre) - Diz * 10));

            Tiret = "-";
            strQuatre = "";

            // A units digit of one is joined with " et ", as in "vingt et un"; tens 8 sets it back
            // to a hyphen.
            if (Unit == 1)
            {
                Tiret = " et "; //Pour 1
            }

            switch (Diz)
            {
                case 0:
                    Tiret = "";
                    break;
                // Tens 1, 7 and 9 shift the units into the 10..19 words, so 17 is "dix-sept", 71
                // "soixante et onze" and 92 "quatre-vingt-douze"; this is why Diza repeats the
                // previous decade at indexes 7 and 9.
                case 1:
                    Unit = Convert.ToByte(Unit + 10);
                    Tiret = "";
                    break;
                case 7:
                    Unit = Convert.ToByte(Unit + 10);
                    break;
                case 8:
                    Tiret = "-";
                    // Only an exact 80 takes the plural "quatre-vingts"; 81 stays
                    // "quatre-vingt-un".
                    if (Unit == 0)
                    {
                        strQuatre = "s";
                    } //Pour donner Quatre-Vingts au lieu de quatre-vingt
                    break;
                case 9:
                    Unit = Convert.ToByte(Unit + 10);
                    Tiret = "-";
                    break;
            }

            // With no units the separator is dropped, so 30 gives "trente"; for 70 and 90 the
            // shifted unit is 10, so "dix" is kept.
            if (Unit == 0)
            {
                Tiret = "";
            }

            Units = Uni;
            Dizs = Diza;

            return (Dizs[Diz] + strQuatre + Tiret + Units[Unit]);
        }

        private string ConvNumCent(double Nombre)
        {
            string Reste;
            byte Centaine, Z;
            string[] Cents;
            string[] Cent = new string[] { "", "un", "deux", "trois", "quatre", "cinq", "six", "sept", "huit", "neuf", "dix" };	// Tableau de 0 à 10

            Cents = Cent;

            // Splits 0..999 into the hundreds digit and a remainder of 0..99.
            Centaine = Convert.ToByte(Convert.ToInt32(Nombre) / 100);

            Z = Convert.ToByte(Convert.ToInt32(Nombre) - Centaine * 100);

            // Reste = Chiffre de 0 à 99
            Reste = ConvNumDizaine(Z);

            switch (Centaine)
            {
                case 0:
                    return (Reste);
                // One hundred is written "cent", with no "un" before it.
                case 1:
                    if (Z == 0)
                    {
                        return ("cent");
                    }

                    return ("cent " + Reste);
                default:
                    // Round hundreds above one take the plural ("deux cents"), others do not
                    // ("deux cent cinquante").
                    if (Z == 0)
                    {
                        return (Cents[Centaine] + " cents");
                    }

                    return (Cents[Centaine] + " cent " + Reste);
            }
        }
    }
}
