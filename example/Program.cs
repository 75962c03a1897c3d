/*
 * Creates a VppClass1, runs Initialize before reading mJob1's Name, prints it, then calls
 * SayHello.
 */
using System;
using WelvoVex;

class Program
{
    static void Main()
    {
        var vpp = new VppClass1();
        vpp.Initialize();
        Console.WriteLine(vpp.mJob1.Name);
        vpp.SayHello();
    }
}
