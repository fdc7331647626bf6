/*
 * Pairs a security level number with its name for display.
 */
namespace LivelinkECM.Interfaces
{
    public class SecurityLevelInfo
    {
        public int Level { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            // Level 0 prints the name alone, while Level 2 named Internal prints "2 ... Internal".
            if (this.Level == 0)
            {
                return this.Name;
            }

            return this.Level + " ... " + this.Name;
        }
    }
}
