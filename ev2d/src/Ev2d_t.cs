namespace ev2d
{
	/// <summary>
	/// One drawing item of a page, as ReadEv2 fills it and Draw renders it.
	/// </summary>
	public class Ev2d_t
	{
		//図形の種類(2,3,4,21,22 = 図形, -3 = 文字)
		public int idx = 0;
		//頂点座標(最大4点)
		public float[] xvt = new float[4];
		public float[] yvt = new float[4];
		//文字の高さ(省略時の既定値)
		public float hgt = 12.0F;
		//色
		public byte[] rgb = new byte[3];
		//文字列
		public string str = string.Empty;
	}
}
