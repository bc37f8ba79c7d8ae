/*
 * Serializable bounciness, damper, limit and spring values for a soft joint limit.
 */
namespace Galnenix
{
    [System.Serializable]
    public class SoftJointLimit
    {
        public float Bounciness;
        public float Damper;
        public float Limit;
        public float Spring;

        public SoftJointLimit () { }
    }
}
