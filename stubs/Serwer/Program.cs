// Replacement for the two SOAP services that the client libraries call, which can't be had here:
// Service1.svc (003_ServiceReference1) and TheHolyBible.asmx (005_Biblia), SOAP 1.1 on one port of
// localhost (49575, or the one given as the first argument). Bodies are read and written with the
// clients' own request and response classes; the scripture answers are DataSets filtered from
// Biblia.txt beside the program.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using MojaUsluga.ServiceReference1;

namespace Serwer
{
    public static class Program
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        static readonly string[] Kolumny = { "Book", "BookName", "Chapter", "Verse", "Text" };

        static readonly DataTable Wersety = Wczytaj();

        /// <summary>Each operation by its path and body element: it reads its request and computes its response.</summary>
        static readonly Dictionary<string, Func<XmlReader, object>> Operacje = new Dictionary<string, Func<XmlReader, object>>
        {
            ["/Service1.svc GetData"] = r => new GetDataResponse("You entered: " + Czytaj<GetDataRequest>(r).value),
            ["/Service1.svc GetDataUsingDataContract"] = r => new GetDataUsingDataContractResponse(Zloz(Czytaj<GetDataUsingDataContractRequest>(r).composite)),
            ["/TheHolyBible.asmx ListBooks"] = r => new ListBooksResponse(Wybierz("", true, "Book", "BookName")),
            ["/TheHolyBible.asmx GetChapters"] = r => new GetChaptersResponse(Wybierz("Book = " + Czytaj<GetChaptersRequest>(r).book, true, "Book", "Chapter")),
            ["/TheHolyBible.asmx GetContentByBookChapter"] = r =>
            {
                GetContentByBookChapterRequest z = Czytaj<GetContentByBookChapterRequest>(r);
                return new GetContentByBookChapterResponse(Wybierz("Book = " + z.book + " AND Chapter = " + z.chapter, false, Kolumny));
            },
            ["/TheHolyBible.asmx GetContentByBookChapterVerse"] = r =>
            {
                GetContentByBookChapterVerseRequest z = Czytaj<GetContentByBookChapterVerseRequest>(r);
                return new GetContentByBookChapterVerseResponse(Wybierz("Book = " + z.book + " AND Chapter = " + z.chapter + " AND Verse = " + z.verse, false, Kolumny));
            },
            ["/TheHolyBible.asmx GetContentByChapterVerse"] = r =>
            {
                GetContentByChapterVerseRequest z = Czytaj<GetContentByChapterVerseRequest>(r);
                return new GetContentByChapterVerseResponse(Wybierz("Chapter = " + z.chapter + " AND Verse = " + z.verse, false, Kolumny));
            },
        };

        static void Main(string[] args)
        {
            string prefiks = "http://localhost:" + (args.Length > 0 ? args[0] : "49575") + "/";
            Uruchom(prefiks);
            Console.WriteLine("Listening on " + prefiks + "Service1.svc and " + prefiks + "TheHolyBible.asmx");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts answering on the prefix, on a background thread, until the listener is closed.</summary>
        public static HttpListener Uruchom(string prefiks)
        {
            HttpListener sluchacz = new HttpListener();
            sluchacz.Prefixes.Add(prefiks);
            sluchacz.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext kontekst;
                    try { kontekst = sluchacz.GetContext(); }
                    catch (Exception) { return; } // the listener was closed
                    try { Obsluz(kontekst); }
                    catch (Exception blad) { Console.Error.WriteLine(blad.Message); } // the client went away
                }
            }) { IsBackground = true }.Start();
            return sluchacz;
        }

        static void Obsluz(HttpListenerContext kontekst)
        {
            object odpowiedz;
            try
            {
                XmlReader czytnik = XmlReader.Create(kontekst.Request.InputStream);
                czytnik.ReadToFollowing("Body", Soap);
                czytnik.Read();
                czytnik.MoveToContent();
                Func<XmlReader, object> operacja;
                if (!Operacje.TryGetValue(kontekst.Request.Url.AbsolutePath + " " + czytnik.LocalName, out operacja))
                    throw new InvalidOperationException("No operation " + czytnik.LocalName + " at " + kontekst.Request.Url.AbsolutePath);
                odpowiedz = operacja(czytnik);
            }
            catch (Exception blad)
            {
                kontekst.Response.StatusCode = 500;
                odpowiedz = blad.GetBaseException().Message;
            }
            kontekst.Response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter pisarz = XmlWriter.Create(kontekst.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                pisarz.WriteStartElement("s", "Envelope", Soap);
                pisarz.WriteStartElement("s", "Body", Soap);
                if (odpowiedz is string)
                {
                    pisarz.WriteStartElement("s", "Fault", Soap);
                    pisarz.WriteElementString("faultcode", "s:Server");
                    pisarz.WriteElementString("faultstring", (string)odpowiedz);
                    pisarz.WriteEndElement();
                }
                else new XmlSerializer(odpowiedz.GetType()).Serialize(pisarz, odpowiedz);
                pisarz.WriteEndElement();
                pisarz.WriteEndElement();
            }
            kontekst.Response.Close();
        }

        static T Czytaj<T>(XmlReader czytnik)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(czytnik);
        }

        /// <summary>The service's rule: a true BoolValue appends "Suffix" to StringValue.</summary>
        static CompositeType Zloz(CompositeType zlozony)
        {
            if (zlozony == null) throw new ArgumentNullException("composite");
            if (zlozony.BoolValue) zlozony.StringValue += "Suffix";
            return zlozony;
        }

        /// <summary>The verses that the filter selects, as one table of the given columns in a DataSet.</summary>
        static DataSet Wybierz(string filtr, bool bezPowtorzen, params string[] kolumny)
        {
            DataSet wynik = new DataSet("Bible");
            wynik.Tables.Add(new DataView(Wersety, filtr, "Book, Chapter, Verse", DataViewRowState.CurrentRows).ToTable("Table", bezPowtorzen, kolumny));
            return wynik;
        }

        /// <summary>Reads Biblia.txt: a verse a line, its book number, book name, chapter, verse and text split by tabs.</summary>
        static DataTable Wczytaj()
        {
            DataTable tabela = new DataTable("Table");
            foreach (string kolumna in Kolumny)
                tabela.Columns.Add(kolumna, kolumna == "BookName" || kolumna == "Text" ? typeof(string) : typeof(int));
            string plik = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Biblia.txt");
            foreach (string wiersz in File.ReadAllLines(plik).Where(w => w.Trim() != ""))
                tabela.Rows.Add(wiersz.Split('\t'));
            return tabela;
        }
    }
}
