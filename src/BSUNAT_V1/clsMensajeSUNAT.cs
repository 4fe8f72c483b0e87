namespace BSUNAT_V1
{
    /// <summary>
    /// One message of SUNAT's mailbox; mensaje is its text as HTML.
    /// </summary>
    public class clsMensajeSUNAT
    {
        public string codigo { get; set; }
        public string fecha { get; set; }
        public string asunto { get; set; }
        public string mensaje { get; set; }
    }
}
