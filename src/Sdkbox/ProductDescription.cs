/*
 * Serializable product record pairing a name and id with a consumable flag.
 */
namespace Sdkbox
{
    [System.Serializable]
    public struct ProductDescription
    {
        public string name;
        public string id;
        public bool consumable;
    }
}
