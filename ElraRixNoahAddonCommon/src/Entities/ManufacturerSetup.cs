/*
 * One host setup entry: the bytes stored under a key for a manufacturer ID, fixed once
 * constructed.
 */
namespace ElraRix.Noah.Addon.Common.Entities
{
    public class ManufacturerSetup
    {
        public ManufacturerSetup(int manufacturerID, string key, byte[] data)
        {
            ManufacturerID = manufacturerID;
            Key = key;
            Data = data;
        }

        public int ManufacturerID { get; }
        public string Key { get; }
        public byte[] Data { get; }
    }
}
