/*
 * Values are explicit, so Maintenance is 3 even though it is declared after Test (5).
 */
namespace DORMEVIA.Src
{
    public enum ImageListIconIndex
    {
        NotModified 	 = 0,
        Modified	 	 = 1,
        Ok				 = 2,
		OutOfSpecs		 = 4,
        Test			 = 5,
        Maintenance		 = 3,
        Fail			 = 6
    }
}
