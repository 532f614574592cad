/*
 * Rebuilds a document's numbering symbol from its numbering definition. PrzeliczSymbol does
 * nothing for detached documents; LiczSymbol returns null unless the given component belongs to
 * the definition, and otherwise joins the non-empty parts with slashes. SetSymbol then collapses
 * slashes and appends Marker if it is absent. Numer is reset to 0 only when the symbol actually
 * changes.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Deklaracje;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Collections;
using Tools = dorbenor.kwestionariusze.Utils.Tools;

namespace dorbenor.kwestionariusze.Model
{
    public class NumerKwestionariusza
    {
        /// <summary>
        /// Placeholder part that SetSymbol adds to any non-empty symbol lacking it.
        /// </summary>
        public static readonly string Marker = "*";


        public static void PrzeliczSymbol(IDokument wniosek, string symbol)
        {
            if (wniosek.State == Soneta.Business.RowState.Detached)
            {
                return;
            }
            string nowySymbol = LiczSymbol(symbol, wniosek);
            if (nowySymbol != null)
            {
                SetSymbol(wniosek, nowySymbol);
            }
        }
        private static void SetSymbol(IDokument wniosek, string value)
        {
            value = RemoveDupSlash(value);
            if (value.Length > 0 && -1 == value.IndexOf(NumerKwestionariusza.Marker, StringComparison.Ordinal))
            {
                if (value[value.Length - 1] != '/')
                {
                    value += "/";
                }
                value += NumerKwestionariusza.Marker;
            }
            // An unchanged symbol returns early and keeps its Numer; a new symbol resets Numer to
            // 0.
            if (wniosek.Numer.Symbol == value)
            {
                return;
            }
            wniosek.Numer.Numer = 0;
            wniosek.Numer.Symbol = value;
        }
        private static string RemoveDupSlash(string ss)
        {
            int i = 0;
            bool poprzedniSlash = false;
            // Backslashes are first turned into slashes, so 'a\/b' becomes 'a//b' and then 'a/b'.
            ss = ss.Replace('\\', '/');
            while (i < ss.Length)
            {
                if (ss[i] == '/')
                {
                    if (!poprzedniSlash)
                    {
                        poprzedniSlash = true;
                        i++;
                    }
                    else
                    {
                        // i is not advanced here because the next character has moved into
                        // position i.
                        ss = ss.Remove(i, 1);
                    }
                }
                else
                {
                    poprzedniSlash = false;
                    i++;
                }
            }
            return ss;
        }
        private static string LiczSymbol(string component, IDokument wniosek)
        {
            DefinicjaNumeracji numeracja = wniosek.Definicja.Numeracja;
            if (!numeracja.IsComponent(component))
            {
                return null;
            }
            string wynik = "";
            foreach (string skladnik in numeracja)
            {
                string czesc = "";
                if (skladnik != "")
                {
                    if (skladnik[0] == '*')
                    {
                        czesc = "*";
                    }
                    else
                    {
                        // Other parts have the form 'expression' or 'expression:width'; the text
                        // before ':' is passed to Tools.Execute with the document.
                        string[] array = skladnik.Split(':');
                        object wartosc = Tools.Execute(wniosek, array[0]);
                        czesc = ((wartosc == null) ? "" : wartosc.ToString());
                        // Width applies only to non-empty int results: 7 with width 3 gives '007',
                        // while 12345 keeps its last three digits, '345'.
                        if (array.Length > 1 && czesc != "" && wartosc is int)
                        {
                            int szerokosc = int.Parse(array[1]);
                            czesc = ((czesc.Length <= szerokosc) ? czesc.PadLeft(szerokosc, '0') : czesc.Substring(czesc.Length - szerokosc, szerokosc));
                        }
                    }
                }
                // Empty parts are dropped, so they never leave doubled slashes.
                if (!(czesc == ""))
                {
                    wynik = ((wynik != "") ? (wynik + "/" + czesc) : czesc);
                }
            }
            return wynik;
        }
    }
}
