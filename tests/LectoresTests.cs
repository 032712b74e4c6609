/*
 * Checks the readers that pull single fields, as strings, out of CFDI invoice and payroll XML,
 * with one method per field. Ncfdi4 and Nnom4 can stand wherever Ncfdi3 and Nnom are used, so the
 * same assertions run against the 3.3 and 4.0 sample of each kind. Other tests fix the failure
 * behaviour: version 3.3 readers throw on a 4.0 file, version 4.0 readers return fixed values, and
 * fields that are absent read as "0", except the exchange rate, which reads "1".
 */
using System;
using Xunit;

namespace GARVINEX.Tests
{
    public class LectoresTests
    {
        [Theory]
        [InlineData("cfdi33_ingreso.xml", "1001", "2022-05-10T12:30:00", "A1B2C3D4-3333-4333-8333-000000000001", "2022-05-10T12:31:05", "3.3", "1")]
        [InlineData("cfdi40_ingreso.xml", "2001", "2023-05-10T12:30:00", "A1B2C3D4-4000-4000-8000-000000000002", "2023-05-10T12:31:05", "4.0", "1")]
        public void Ncfdi_ReadsEveryMemberOfItsSample(string archivo, string folio, string fecha, string uuid, string fechaT, string version, string tcambio)
        {
            // Ncfdi4 is assignable to Ncfdi3, so one variable serves both versions.
            Ncfdi3 l = version == "3.3" ? new Ncfdi3() : new Ncfdi4();
            // Each reader method takes the text that Libro.Dato returns.
            string r = Libro.Dato(archivo);
            Assert.Equal(fecha, l.nFecha(r));
            Assert.Equal(uuid, l.nUuid(r));
            Assert.Equal(folio, l.nFolio(r));
            Assert.Equal("EKU9003173C9", l.nRfcr(r));
            Assert.Equal("ESCUELA KEMPER URGATE", l.nNombrer(r));
            Assert.Equal("XIQB891116QE4", l.nRfce(r));
            Assert.Equal("BERENICE XIMO QUEZADA", l.nNombree(r));
            Assert.Equal("I", l.nTipoc(r));
            Assert.Equal("03", l.nFP(r));
            Assert.Equal("PUE", l.nMP(r));
            Assert.Equal("MXN", l.nMoneda(r));
            // Both samples read "1" here.
            Assert.Equal(tcambio, l.NTcambio(r));
            Assert.Equal("1500.00", l.nSubtotal(r));
            // Amounts keep the XML's own text, such as "1500.00", while amounts the sample lacks
            // read as "0".
            Assert.Equal("0", l.nDesc(r));
            Assert.Equal("1453.33", l.nTotal(r));
            Assert.Equal("160.00", l.nIvaTras16(r));
            Assert.Equal("0", l.nIepsTras(r));
            Assert.Equal("160.00", l.nTtras(r));
            // 206.67 is the ISR 100.00 plus the IVA 106.67 withheld.
            Assert.Equal("206.67", l.nTret(r));
            Assert.Equal("100.00", l.nRisr(r));
            Assert.Equal("106.67", l.nRiva(r));
            Assert.Equal("G03", l.nUso(r));
            Assert.Equal("500.00", l.nBte(r));
            Assert.Equal("0", l.nBt0(r));
            Assert.Equal("0", l.nBt8(r));
            Assert.Equal("1000.00", l.nBt16(r));
            Assert.Equal(fechaT, l.nFechaT(r));
            Assert.Equal("612", l.nRegimen(r));
            Assert.Equal(version, l.nVersion(r));
        }

        [Theory]
        [InlineData("nomina33.xml", "501", "2022-11-15T18:00:00", "B1B2C3D4-3333-4333-8333-000000000003", "2022-11-15T18:01:10", "3.3")]
        [InlineData("nomina40.xml", "601", "2023-11-15T18:00:00", "B1B2C3D4-4000-4000-8000-000000000004", "2023-11-15T18:01:10", "4.0")]
        public void Nnom_ReadsEveryMemberOfItsSample(string archivo, string folio, string fecha, string uuid, string fechaT, string version)
        {
            // Nnom4 is assignable to Nnom, so one variable serves both versions.
            Nnom l = version == "3.3" ? new Nnom() : new Nnom4();
            string r = Libro.Dato(archivo);
            Assert.Equal(uuid, l.Nuuid(r));
            Assert.Equal(fechaT, l.NfechaT(r));
            Assert.Equal("06000", l.Ncpostal(r));
            Assert.Equal(fecha, l.Nfecha(r));
            Assert.Equal(folio, l.Nfolio(r));
            Assert.Equal("N", l.Ntipo(r));
            Assert.Equal("XIQB891116QE4", l.Nrfcr(r));
            Assert.Equal("BERENICE XIMO QUEZADA", l.Nnombrer(r));
            Assert.Equal("EKU9003173C9", l.Nrfce(r));
            // 5050.00 minus deductions of 260.75 gives the total 4789.25. The 260.75 is ND001
            // 110.50 plus ND002 150.25.
            Assert.Equal("5050.00", l.Nstotal(r));
            Assert.Equal("260.75", l.Ndesc(r));
            Assert.Equal("4789.25", l.Ntotal(r));
            Assert.Equal(version, l.Nversion(r));
            // The taxed 4200.00 is P001 4000.00 plus P002 200.00, and the exempt 800.00 comes from
            // P002.
            Assert.Equal("4200.00", l.Ntgravado(r));
            Assert.Equal("800.00", l.Ntexento(r));
            Assert.Equal("4000.00", l.NP001g(r));
            Assert.Equal("0.00", l.NP001e(r));
            Assert.Equal("200.00", l.NP002g(r));
            Assert.Equal("800.00", l.NP002e(r));
            // Every perception and deduction the sample does not carry reads "0".
            foreach (Func<string, string> otra in new Func<string, string>[] { l.NP003g, l.NP003e, l.NP021g, l.NP021e, l.NP023g, l.NP023e,
                l.NP028g, l.NP028e, l.NP029g, l.NP029e, l.NP046g, l.NP046e, l.NP050g, l.NP050e, l.ND004, l.ND007, l.ND009, l.ND010, l.ND011 })
                Assert.Equal("0", otra(r));
            Assert.Equal("110.50", l.ND001(r));
            Assert.Equal("150.25", l.ND002(r));
            Assert.Equal("50.00", l.NSubsidio(r));
        }

        [Fact]
        public void VersionThreeReadersThrowOnAVersionFourFile()
        {
            // On a 4.0 file, version 3.3 readers throw FormatException instead of returning a
            // value.
            Assert.Throws<FormatException>(() => new Ncfdi3().nFolio(Libro.Dato("cfdi40_ingreso.xml")));
            Assert.Throws<FormatException>(() => new Nnom().Nfolio(Libro.Dato("nomina40.xml")));
        }

        [Theory]
        [InlineData("cfdi33_ingreso.xml")]
        [InlineData("no_existe.xml")]
        public void VersionFourReadersAnswerTheirFailureValues(string archivo)
        {
            // Given a 3.3 sample or no_existe.xml, the version 4.0 readers return "" for text
            // fields and "0" for amounts, and do not throw.
            string r = Libro.Dato(archivo);
            Assert.Equal("", new Ncfdi4().nTipoc(r));
            Assert.Equal("0", new Ncfdi4().nTotal(r));
            Assert.Equal("0", new Ncfdi4().nBt16(r));
            Assert.Equal("", new Nnom4().Ntipo(r));
            Assert.Equal("0", new Nnom4().ND001(r));
        }

        [Fact]
        public void AbsentDataGivesZeroAndAnExchangeRateOfOne()
        {
            Ncfdi3 l = new Ncfdi3();
            // cfdi33_minimo lacks these fields, so each one, even the name and the UUID, reads
            // "0", while the exchange rate reads "1".
            string r = Libro.Dato("cfdi33_minimo.xml");
            Assert.Equal("0", l.nFolio(r));
            Assert.Equal("0", l.nNombrer(r));
            Assert.Equal("0", l.nFP(r));
            Assert.Equal("0", l.nMP(r));
            Assert.Equal("0", l.nDesc(r));
            Assert.Equal("1", l.NTcambio(r));
            Assert.Equal("0", l.nTtras(r));
            Assert.Equal("0", l.nIvaTras16(r));
            Assert.Equal("0", l.nRisr(r));
            Assert.Equal("0", l.nBt16(r));
            Assert.Equal("0", l.nUuid(r));
        }
    }
}
