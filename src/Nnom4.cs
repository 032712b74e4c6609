namespace GARVINEX
{
    /// <summary>
    /// Reads a CFDI 4.0 payroll receipt with the same members as <see cref="Nnom"/>. It never throws: the
    /// caller reads it inside its catch, so any failure gives the member's failure value ("0",
    /// and "" for the voucher type).
    /// </summary>
    class Nnom4 : Nnom
    {
        public Nnom4()
        {
            cfdi = "http://www.sat.gob.mx/cfd/4";
            version = "4.0";
            sinFallas = true;
        }
    }
}
