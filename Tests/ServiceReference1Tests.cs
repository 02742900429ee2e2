/*
 * Calls Service1 through Service1Client at Service1.svc on the shared SerwerTestowy and checks
 * both operations and how failures reach the client.
 */
using System.ServiceModel;
using MojaUsluga.ServiceReference1;
using Xunit;

namespace Tests
{
    public class ServiceReference1Tests : IClassFixture<SerwerTestowy>
    {
        readonly Service1Client klient;

        public ServiceReference1Tests(SerwerTestowy serwer)
        {
            // The binding from CreateDefaultBinding plus an explicit address means no
            // configuration file is read.
            klient = new Service1Client(Service1Client.CreateDefaultBinding(), new EndpointAddress(serwer.Adres + "Service1.svc"));
        }

        [Fact]
        public void S1_GetDataZwracaNapisZLiczby()
        {
            Assert.Equal("You entered: 42", klient.GetData(42));
        }

        [Fact]
        public void S2_GetDataUsingDataContractZwracaWyliczonyObiekt()
        {
            CompositeType wynik = klient.GetDataUsingDataContract(new CompositeType { BoolValue = true, StringValue = "abc" });
            Assert.True(wynik.BoolValue);
            // "Suffix" is appended only when BoolValue is true, and a false value keeps "abc".
            Assert.Equal("abcSuffix", wynik.StringValue);
            Assert.Equal("abc", klient.GetDataUsingDataContract(new CompositeType { StringValue = "abc" }).StringValue);
        }

        [Fact]
        public void S3_BladUslugiLubJejBrakRzucaWyjatek()
        {
            // A null composite comes back as a FaultException. A port that was just freed has no
            // listener, which gives EndpointNotFoundException.
            Assert.Throws<FaultException>(() => klient.GetDataUsingDataContract(null));
            Service1Client bezUslugi = new Service1Client(Service1Client.CreateDefaultBinding(),
                new EndpointAddress("http://localhost:" + SerwerTestowy.WolnyPort() + "/Service1.svc"));
            Assert.Throws<EndpointNotFoundException>(() => bezUslugi.GetData(1));
        }
    }
}
