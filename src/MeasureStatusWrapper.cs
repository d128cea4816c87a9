/*
 * Holds a measure status's identifier and its English and Swedish names; it converts to text as
 * its Name.
 */
namespace WaterCharacteristics.APIServices.Common
{
    public class MeasureStatusWrapper
    {
        public int MeasureStatusIdentifier;
        public string Name;
        public string SwedishName;

        public override string ToString()
        {
            return Name;
        }
    }
}
