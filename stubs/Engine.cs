// Stand-in for the game's API (namespace Engine): only the members the mod and its host call.
namespace Engine
{
    public class Random
    {
        public System.Random m_random = new System.Random();

        /// <summary>
        /// A whole number from min to max, both included.
        /// </summary>
        public int Int(int min, int max)
        {
            return m_random.Next(min, max + 1);
        }
    }

    public struct Color
    {
        public static readonly Color White = new Color(255, 255, 255);

        public byte R;

        public byte G;

        public byte B;

        public Color(int r, int g, int b)
        {
            R = (byte)r;
            G = (byte)g;
            B = (byte)b;
        }
    }

    public struct Vector2
    {
        public float X;

        public float Y;

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }
    }

    public struct Vector3
    {
        public float X;

        public float Y;

        public float Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    /// <summary>
    /// A 4 by 4 matrix in the row-vector convention: a point is a row (x, y, z, 1) multiplied on
    /// the left, so a * b applies a first, then b.
    /// </summary>
    public struct Matrix
    {
        public float[,] m_values;

        public static Matrix Identity => CreateTranslation(0f, 0f, 0f);

        public static Matrix CreateTranslation(float x, float y, float z)
        {
            return new Matrix { m_values = new float[,] { { 1f, 0f, 0f, 0f }, { 0f, 1f, 0f, 0f }, { 0f, 0f, 1f, 0f }, { x, y, z, 1f } } };
        }

        public static Matrix operator *(Matrix a, Matrix b)
        {
            Matrix product = new Matrix { m_values = new float[4, 4] };
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    for (int k = 0; k < 4; k++)
                    {
                        product.m_values[i, j] += a.m_values[i, k] * b.m_values[k, j];
                    }
                }
            }
            return product;
        }

        public Vector3 Transform(Vector3 v)
        {
            float[,] m = m_values;
            return new Vector3(v.X * m[0, 0] + v.Y * m[1, 0] + v.Z * m[2, 0] + m[3, 0], v.X * m[0, 1] + v.Y * m[1, 1] + v.Z * m[2, 1] + m[3, 1], v.X * m[0, 2] + v.Y * m[1, 2] + v.Z * m[2, 2] + m[3, 2]);
        }
    }
}
