/*
 * Mutable pair of a string name and an integer value.
 */
namespace Web.Rcl.Pages.Home
{
    public class EchartsPieData
    {
        public EchartsPieData() { }
        public int Value { get; set; } = default; 
        /// <summary>
        /// Starts as null, since the default for string is null.
        /// </summary>
        public string Name { get; set; } = default;
    }
}
