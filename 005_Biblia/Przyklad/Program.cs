// Example: calls the five operations on both clients with the book, chapter and verse given and
// prints the rows. Both clients are pointed at the service's address given last.
// Usage: Przyklad.exe book chapter verse http://localhost:49575/TheHolyBible.asmx
using System;
using System.Data;
using System.ServiceModel;

static class Program
{
    static void Main(string[] args)
    {
        int ksiega = int.Parse(args[0]), rozdzial = int.Parse(args[1]), werset = int.Parse(args[2]);
        TheHolyBibleSoapClient klient = new TheHolyBibleSoapClient(TheHolyBibleSoapClient.CreateDefaultBinding(), new EndpointAddress(args[3]));
        Tlumacz.Biblia.TheHolyBible biblia = new Tlumacz.Biblia.TheHolyBible { Url = args[3] };
        Console.WriteLine("TheHolyBibleSoapClient:");
        Pokaz(klient.ListBooks(), klient.GetChapters(ksiega), klient.GetContentByBookChapter(ksiega, rozdzial),
            klient.GetContentByBookChapterVerse(ksiega, rozdzial, werset), klient.GetContentByChapterVerse(rozdzial, werset));
        Console.WriteLine("Tlumacz.Biblia.TheHolyBible:");
        Pokaz(biblia.ListBooks(), biblia.GetChapters(ksiega), biblia.GetContentByBookChapter(ksiega, rozdzial),
            biblia.GetContentByBookChapterVerse(ksiega, rozdzial, werset), biblia.GetContentByChapterVerse(rozdzial, werset));
    }

    static readonly string[] Operacje = { "ListBooks", "GetChapters", "GetContentByBookChapter", "GetContentByBookChapterVerse", "GetContentByChapterVerse" };

    static void Pokaz(params DataSet[] wyniki)
    {
        for (int i = 0; i < wyniki.Length; i++)
        {
            Console.WriteLine("  " + Operacje[i] + ":");
            foreach (DataTable tabela in wyniki[i].Tables)
                foreach (DataRow wiersz in tabela.Rows)
                    Console.WriteLine("    " + string.Join(" | ", wiersz.ItemArray));
        }
    }
}
