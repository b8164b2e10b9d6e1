/*
 * Holds one view flag; FormMain checks home.view before refreshing Home.
 */
namespace TraceabilityProduct.Lib
{
    public class Permision
    {
        public bool view = true;
    }

    public static class ViewPermision
    {
        public static Permision home = new Permision();
    }
}
