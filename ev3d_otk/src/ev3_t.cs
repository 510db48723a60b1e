namespace ev3d_otk
{
    /// <summary>
    /// One drawable item of a page: a point, a line or a polygon, as read_ev3 fills it.
    /// </summary>
    public class ev3_t
    {
        public int nvtx;            // 頂点数
        public double[,] vtx;       // 頂点座標 [nvtx, 3]
        public byte[] rgb;          // 色
        public double[] normal;     // 法線ベクトル (setup_normal)
    }
}
