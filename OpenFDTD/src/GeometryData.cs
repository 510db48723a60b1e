/*
 * Two plain data classes with default-initialized public fields and no methods; callers set and
 * read the fields directly.
 */
namespace OpenFDTD
{
    public class Unit_t
    {
        public int material = 1;
        public int shape = 1;
        public double[] g = new double[8];
        public string name = string.Empty;
        public int[] pcenter = new int[2];
    }

    public class Line_t
    {
        public int mid;
        public int gid;
        /// <summary>
        /// Two rows of three values; xp and yp below also hold two entries each.
        /// </summary>
        public double[,] pos = new double[2, 3];
        public int[] xp = new int[2];
        public int[] yp = new int[2];
        public int[] rgb = new int[3];
        public int width = 1;
    }
}
