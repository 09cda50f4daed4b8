/*
 * Runs a console loop that reads a sentence, lowercases it and looks for a fixed list of
 * substrings. It prints one line for each substring found, or a single "none found" message if
 * there are none. Then it asks whether to continue, and repeats only when the answer starts with
 * 'i'.
 */
using System;

namespace CurseChecker
{
    class Program
    {
        static void Main(string[] args)
        {
            // Declared outside the loop because the while condition reads it after each pass.
            char valasz;

            // A do-while loop, so the first sentence is always asked for before any answer exists.
            do
            {
                Console.WriteLine("Írd ide a mondatod:");

                string beolvasottMondat = Console.ReadLine();
                // End of input here ends the run, as it does at the answer prompt.
                if (beolvasottMondat == null)
                    break;
                // Lowercasing makes matching case-insensitive; ToLower uses the current culture,
                // so "SZAR" becomes "szar" and matches.
                beolvasottMondat = beolvasottMondat.ToLower();

                // Contains matches substrings anywhere, including inside longer words. The outer
                // condition lists the same words as the inner checks, so the two lists must stay
                // in step. A word added only here would print nothing when it is the only match,
                // and one added only inside would never be reached.
                if (beolvasottMondat.Contains("szar") || beolvasottMondat.Contains("geci") || beolvasottMondat.Contains("basz") || beolvasottMondat.Contains("hugy") || beolvasottMondat.Contains("fasz") || beolvasottMondat.Contains("fos") || beolvasottMondat.Contains("bassza") || beolvasottMondat.Contains("rohadt") || beolvasottMondat.Contains("redva") || beolvasottMondat.Contains("redvás") || beolvasottMondat.Contains("kurva") || beolvasottMondat.Contains("pina") || beolvasottMondat.Contains("gennyláda") || beolvasottMondat.Contains("ribanc") || beolvasottMondat.Contains("buzi"))
                {
                    // Each check below is independent, so one sentence can print several lines, in
                    // list order. Each word prints at most once however often it occurs; for
                    // example, "szar fos szar" prints szar then fos.
                    if (beolvasottMondat.Contains("szar"))
                    {
                        Console.WriteLine("Ez a szó benne van: szar");
                    }
                    if (beolvasottMondat.Contains("geci"))
                    {
                        Console.WriteLine("Ez a szó benne van: geci");
                    }
                    if (beolvasottMondat.Contains("basz"))
                    {
                        Console.WriteLine("Ez a szó benne van: basz");
                    }
                    if (beolvasottMondat.Contains("hugy"))
                    {
                        Console.WriteLine("Ez a szó benne van: hugy");
                    }
                    if (beolvasottMondat.Contains("fasz"))
                    {
                        Console.WriteLine("Ez a szó benne van: fasz");
                    }
                    if (beolvasottMondat.Contains("fos"))
                    {
                        Console.WriteLine("Ez a szó benne van: fos");
                    }
                    // "bassza" does not contain "basz", so it is checked on its own.
                    if (beolvasottMondat.Contains("bassza"))
                    {
                        Console.WriteLine("Ez a szó benne van: bassza");
                    }
                    if (beolvasottMondat.Contains("rohadt"))
                    {
                        Console.WriteLine("Ez a szó benne van: rohadt");
                    }
                    if (beolvasottMondat.Contains("redva"))
                    {
                        Console.WriteLine("Ez a szó benne van: redva");
                    }
                    // "redvás" does not contain "redva" ("á" is not "a"), so it is checked on its own.
                    if (beolvasottMondat.Contains("redvás"))
                    {
                        Console.WriteLine("Ez a szó benne van: redvás");
                    }
                    if (beolvasottMondat.Contains("kurva"))
                    {
                        Console.WriteLine("Ez a szó benne van: kurva");
                    }
                    if (beolvasottMondat.Contains("pina"))
                    {
                        Console.WriteLine("Ez a szó benne van: pina");
                    }
                    if (beolvasottMondat.Contains("gennyláda"))
                    {
                        Console.WriteLine("Ez a szó benne van: gennyláda");
                    }
                    if (beolvasottMondat.Contains("ribanc"))
                    {
                        Console.WriteLine("Ez a szó benne van: ribanc");
                    }
                    if (beolvasottMondat.Contains("buzi"))
                    {
                        Console.WriteLine("Ez a szó benne van: buzi");
                    }
                }
                else
                    Console.WriteLine("Ez a mondat nem tartalmaz káromkodást!");

                // The answer is read after every sentence, whether or not any word was found.
                Console.WriteLine("Új mondat? (i/n)");
                string valaszSor = Console.ReadLine();
                // An empty line or end of input counts as 'n'. Only the first character is
                // compared, and case-sensitively, so "igen" continues but "I" stops.
                valasz = string.IsNullOrEmpty(valaszSor) ? 'n' : valaszSor[0];
            } while (valasz == 'i');
        }
    }
}
