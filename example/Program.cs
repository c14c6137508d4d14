/*
 * Skips the opening parenthesis, then reads four comma-separated fields in order and prints each.
 */
using System;

public class Program {
    public static void Main () {
        var parser = new StringParser ("(7,2.5,true,red)");
        parser.Skip (1);
        Console.WriteLine (parser.ReadInt (","));
        Console.WriteLine (parser.ReadFloat (","));
        Console.WriteLine (parser.ReadBool (","));
        Console.WriteLine (parser.ReadString ());
    }
}
