/*
 * Base fields give each web model a default route "assys" and action "listing".
 */
namespace TraceabilityProduct.Sources
{
    public class WebBase
    {
        public string route = "assys";
        public string action = "listing";
    }

}
