/*
 * Pairs a security level number with its name. ToString shows level 0 as the name alone, and level
 * 3 named X as "3 ... X".
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    public class SecurityLevelInfo
    {
        public int Level { get; set; }

        public string Name { get; set; }

        public override string ToString()
        {
            if (Level == 0)
            {
                return Name;
            }

            return Level + " ... " + Name;
        }
    }
}
