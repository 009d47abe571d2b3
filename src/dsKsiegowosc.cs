namespace DokumentLibrary
{
    /// <summary>
    /// Accounting settings of the running program.
    /// </summary>
    public static class dsKsiegowosc
    {
        /// <summary>
        /// The VAT register that the VAT register import offers first.
        /// </summary>
        public static string DefaultRejestrVAT { get; set; }
    }
}
