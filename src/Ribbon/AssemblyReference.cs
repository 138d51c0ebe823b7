namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// A reference to an assembly that holds the types used by the tab selector rules.
    /// </summary>
    public class AssemblyReference
    {
        /// <summary>
        /// Get or Set the name of the referenced assembly
        /// </summary>
        public string Assembly { get; set; }
    }
}
