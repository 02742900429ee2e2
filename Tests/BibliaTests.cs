/*
 * Runs the same Bible service requests through two generated clients and checks that both give the
 * same fixed answers. The first client is built from a binding and an endpoint address, and the
 * second is given only a Url. Both talk to the one SerwerTestowy that xUnit creates for the whole
 * class through IClassFixture. Kolumna reduces each returned DataSet to one column of its first
 * table, and Sprawdz compares those columns with the expected values. B3 asks for books and
 * chapters outside that data and expects empty tables rather than errors.
 */
using System.Data;
using System.Linq;
using System.ServiceModel;
using Tlumacz.Biblia;
using Xunit;

namespace Tests
{
    public class BibliaTests : IClassFixture<SerwerTestowy>
    {
        readonly TheHolyBibleSoapClient klient;
        readonly TheHolyBible biblia;

        /// <summary>
        /// Adres already ends in a slash, so the service path is appended to it with no separator.
        /// </summary>
        public BibliaTests(SerwerTestowy serwer)
        {
            // Both clients are pointed at the replacement by their own settings.
            klient = new TheHolyBibleSoapClient(TheHolyBibleSoapClient.CreateDefaultBinding(), new EndpointAddress(serwer.Adres + "TheHolyBible.asmx"));
            biblia = new TheHolyBible { Url = serwer.Adres + "TheHolyBible.asmx" };
        }

        /// <summary>
        /// Only the first table is read, and each cell passes through ToString, so numeric columns
        /// such as Chapter compare as strings like "1". A DataSet with no tables would throw here.
        /// </summary>
        static string[] Kolumna(DataSet wynik, string kolumna) =>
            wynik.Tables[0].Rows.Cast<DataRow>().Select(w => w[kolumna].ToString()).ToArray();

        /// <summary>The answers to ListBooks, GetChapters(1), GetContentByBookChapter(43, 1),
        /// GetContentByBookChapterVerse(19, 23, 1) and GetContentByChapterVerse(1, 1).</summary>
        static void Sprawdz(DataSet ksiegi, DataSet rozdzialy, DataSet rozdzial, DataSet werset, DataSet wersety)
        {
            Assert.Equal(new[] { "Genesis", "Psalms", "John" }, Kolumna(ksiegi, "BookName"));
            Assert.Equal(new[] { "1", "2" }, Kolumna(rozdzialy, "Chapter"));
            Assert.Equal(new[] { "1", "2", "3" }, Kolumna(rozdzial, "Verse"));
            Assert.Equal(new[] { "The LORD is my shepherd; I shall not want." }, Kolumna(werset, "Text"));
            Assert.Equal(new[] { "Genesis", "John" }, Kolumna(wersety, "BookName"));
        }

        [Fact]
        public void B1_KlientCFClientBase()
        {
            // The arguments must match, in the same order, the calls listed in Sprawdz's summary,
            // since each expected column is tied to one of them.
            Sprawdz(klient.ListBooks(), klient.GetChapters(1), klient.GetContentByBookChapter(43, 1),
                klient.GetContentByBookChapterVerse(19, 23, 1), klient.GetContentByChapterVerse(1, 1));
        }

        [Fact]
        public void B2_KlientSoapHttpClientProtocol()
        {
            Sprawdz(biblia.ListBooks(), biblia.GetChapters(1), biblia.GetContentByBookChapter(43, 1),
                biblia.GetContentByBookChapterVerse(19, 23, 1), biblia.GetContentByChapterVerse(1, 1));
            // Begin calls with no callback and no state start the same requests asynchronously.
            // Each End call waits for its result, so the answers must equal the synchronous ones
            // above.
            Sprawdz(biblia.EndListBooks(biblia.BeginListBooks(null, null)),
                biblia.EndGetChapters(biblia.BeginGetChapters(1, null, null)),
                biblia.EndGetContentByBookChapter(biblia.BeginGetContentByBookChapter(43, 1, null, null)),
                biblia.EndGetContentByBookChapterVerse(biblia.BeginGetContentByBookChapterVerse(19, 23, 1, null, null)),
                biblia.EndGetContentByChapterVerse(biblia.BeginGetContentByChapterVerse(1, 1, null, null)));
        }

        [Fact]
        public void B3_NieznanaKsiegaLubRozdzialBezWierszy()
        {
            // Book 99 and chapter 50 lie outside the data. The list mixes both clients, so each
            // must still return a first table that has no rows.
            foreach (DataSet wynik in new[] { klient.GetChapters(99), klient.GetContentByBookChapter(1, 50),
                biblia.GetContentByBookChapterVerse(99, 1, 1), biblia.GetContentByChapterVerse(50, 1) })
                Assert.Empty(wynik.Tables[0].Rows);
        }
    }
}
