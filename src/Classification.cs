/*
 * Plain record of an ID, English and Swedish names and an integer Count.
 */
namespace WaterCharacteristics.APIServices.Common
{
    public class Classification
    {
        public int ID;
        public string Name;
        public string SwedishName;
        public int Count;
    }
}
