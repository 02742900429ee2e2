// Example: calls both operations of Service1 with the values given and prints the answers.
// Usage: Przyklad.exe number text true|false
using System;
using MojaUsluga.ServiceReference1;

static class Program
{
    static void Main(string[] args)
    {
        Service1Client klient = new Service1Client();
        Console.WriteLine(klient.GetData(int.Parse(args[0])));
        CompositeType wynik = klient.GetDataUsingDataContract(new CompositeType { StringValue = args[1], BoolValue = bool.Parse(args[2]) });
        Console.WriteLine(wynik.BoolValue + " " + wynik.StringValue);
    }
}
