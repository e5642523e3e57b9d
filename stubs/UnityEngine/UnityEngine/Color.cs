// Stands in for Unity's UnityEngine.Color: red, green, blue and alpha from 0 to 1.
namespace UnityEngine
{
    public struct Color
    {
        public float r;

        public float g;

        public float b;

        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color operator /(Color a, float b)
        {
            return new Color(a.r / b, a.g / b, a.b / b, a.a / b);
        }

        /// <summary>
        /// Nearly equal, as Unity compares colours (as 4D vectors).
        /// </summary>
        public static bool operator ==(Color lhs, Color rhs)
        {
            float Red = lhs.r - rhs.r;
            float Green = lhs.g - rhs.g;
            float Blue = lhs.b - rhs.b;
            float Alpha = lhs.a - rhs.a;
            return Red * Red + Green * Green + Blue * Blue + Alpha * Alpha < 9.99999944E-11f;
        }

        public static bool operator !=(Color lhs, Color rhs)
        {
            return !(lhs == rhs);
        }

        public override bool Equals(object other)
        {
            // Uses the near comparison of ==; Unity's Equals compares each channel exactly, so
            // nearly equal colours count as equal only here.
            return other is Color && this == (Color)other;
        }

        public override int GetHashCode()
        {
            return r.GetHashCode() ^ g.GetHashCode() << 2 ^ b.GetHashCode() >> 2 ^ a.GetHashCode() >> 1;
        }
    }
}
