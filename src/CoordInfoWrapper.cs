/*
 * Holds an X and Y value as strings together with a Format string.
 */
namespace WaterCharacteristics.APIServices.Common
{
    public class CoordInfoWrapper
    {
        public string XValue;
        public string YValue;
        public string Format;
    }
}
