/*
 * Opens one Txt, one Aam and one Isi handle, each with 256, and prints a delete status and an
 * insert status, each with its sub-code and error text. It then prints each Close result before
 * the using blocks dispose all three.
 */
using System;
using SA;

class Program
{
    static void Show(string call, int status)
    {
        // The sub-code is read right after the wrapped call, so it describes that call.
        Console.WriteLine(call + ": status " + status + ", sub-code " + Utilities.GetErrorSubCode());
        Console.WriteLine(new Error().GetErrorText(status));
    }

    static void Main()
    {
        using (Txt txt = new Txt(256))
        using (Aam aam = new Aam(256))
        using (Isi isi = new Isi(256))
        {
            Show("Txt.Delete", txt.Delete(0));
            Show("Aam.Insert", aam.Insert());
            Console.WriteLine("Txt.Close: " + txt.Close());
            Console.WriteLine("Aam.Close: " + aam.Close());
            Console.WriteLine("Isi.Close: " + isi.Close());
        }
    }
}
