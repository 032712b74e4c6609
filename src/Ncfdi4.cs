namespace GARVINEX
{
    /// <summary>
    /// Reads a CFDI 4.0 invoice with the same members as <see cref="Ncfdi3"/>. It never throws: the
    /// caller reads it inside its catch, so any failure gives the member's failure value ("0",
    /// and "" for the voucher type).
    /// </summary>
    class Ncfdi4 : Ncfdi3
    {
        public Ncfdi4()
        {
            cfdi = "http://www.sat.gob.mx/cfd/4";
            version = "4.0";
            sinFallas = true;
        }
    }
}
