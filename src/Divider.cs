/*
 * Cuts one source bitmap into two new bitmaps, either top and bottom halves or left and right
 * halves, by drawing each pixel region into a fresh Bitmap through its own Graphics object. Both
 * split methods pass their pair to SetResult, which puts the halves in a list in source order or,
 * when Reversed is set, in swapped order. SourceBitmap and Reversed are read when a split method
 * runs, so both must be set before the call. The source is only read, and the returned bitmaps
 * belong to the caller.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace ImageDivider
{
	/// <summary>
	/// NavigatorAlbum2で使用していたDividerをリファクタリングしたクラス。リサイズ以外はこっちを使用。
	/// 設計上の理由からREV議論は別クラスで再度最初から考え直すことにした
	/// </summary>
	class Divider
	{
		#region private fields
		Bitmap mSourceBitmap;
		/// <summary>
		/// When true, SetResult returns the second half (the bottom or right one) before the first.
		/// </summary>
		bool reversed = false;

		#endregion private fields

		#region properties
		/// <summary>
		/// 分割したい画像
		/// </summary>
		public Bitmap SourceBitmap
		{
			get { return mSourceBitmap; }
			set { mSourceBitmap = value; }
		}

		/// <summary>
		/// REV指定をするか
		/// 上下逆とかそのまま上下とか
		/// </summary>
		public bool Reversed
		{
			get { return reversed; }
			set { reversed = value; }
		}

		#endregion properties

		/// <summary>
		/// 横方向で分割する
		/// </summary>
		/// <returns></returns>
		public List<Bitmap> GetDividedHorizontalImage()
		{
			// With no source set, the split returns null instead of an empty list, so callers must
			// check for null.
			if (mSourceBitmap == null)
			{
				return null;
			}
			// Integer division gives the odd row to the second half: a height of 101 yields 50
			// rows here and 51 below, and a height of 1 yields 0 here, which the Bitmap
			// constructor rejects.
			int firstHeight = mSourceBitmap.Height / 2;
			Bitmap firstSplit = new Bitmap(mSourceBitmap.Width, firstHeight);
			Graphics splitGraphics = Graphics.FromImage(firstSplit);
			Rectangle splitRectangle = new Rectangle(0, 0, mSourceBitmap.Width, firstHeight);
			Rectangle destRect = new Rectangle(0, 0, mSourceBitmap.Width, firstHeight);
			splitGraphics.DrawImage(mSourceBitmap, destRect, splitRectangle, GraphicsUnit.Pixel);
			splitGraphics.Dispose();

			int secondHeight = mSourceBitmap.Height - firstHeight;
			Bitmap secondSplit = new Bitmap(mSourceBitmap.Width, secondHeight);
			Graphics secondSplitGraphics = Graphics.FromImage(secondSplit);
			// The source region starts at row firstHeight, just after the first half, and is drawn
			// at the origin of the new bitmap, so the two halves cover every source row once.
			Rectangle secondSplitRect = new Rectangle(0, firstHeight, mSourceBitmap.Width, secondHeight);
			Rectangle secondDestRect = new Rectangle(0, 0, mSourceBitmap.Width, secondHeight);
			secondSplitGraphics.DrawImage(mSourceBitmap, secondDestRect, secondSplitRect, GraphicsUnit.Pixel);
			secondSplitGraphics.Dispose();

			return SetResult(firstSplit, secondSplit);
		}

		/// <summary>
		/// 分割した結果をリストに入れて返す（REVはここで設定）
		/// </summary>
		/// <param name="first">最初の画像</param>
		/// <param name="second">あとの画像</param>
		/// <returns></returns>
		private List<Bitmap> SetResult(Bitmap first, Bitmap second)
		{
			List<Bitmap> result = new List<Bitmap>();
			if (reversed)//逆のが来たら逆に入れればおｋ
			{
				result.Add(second);
				result.Add(first);
			}
			else
			{
				result.Add(first);
				result.Add(second);
			}
			return result;
		}

		/// <summary>
		/// 垂直方向で分割する
		/// </summary>
		/// <returns></returns>
		public List<Bitmap> GetDividedVerticalImage()
		{
			if (mSourceBitmap == null)
			{
				return null;
			}
			// As in the horizontal split, the odd column goes to the right half: a width of 7
			// gives 3 columns here and 4 to the right.
			int firstWidth = mSourceBitmap.Width / 2;
			Bitmap firstSplit = new Bitmap(firstWidth, mSourceBitmap.Height);
			Graphics splitGraphics = Graphics.FromImage(firstSplit);
			Rectangle splitRectangle = new Rectangle(0, 0, firstWidth, mSourceBitmap.Height);
			Rectangle destRect = new Rectangle(0, 0, firstWidth, mSourceBitmap.Height);
			splitGraphics.DrawImage(mSourceBitmap, destRect, splitRectangle, GraphicsUnit.Pixel);
			splitGraphics.Dispose();

			int secondWidth = mSourceBitmap.Width - firstWidth;
			Bitmap secondSplit = new Bitmap(secondWidth, mSourceBitmap.Height);
			Graphics secondSplitGraphics = Graphics.FromImage(secondSplit);
			// The source region starts at column firstWidth, so the right half begins exactly
			// where the left half ends.
			Rectangle secondSplitRect = new Rectangle(firstWidth, 0, secondWidth, mSourceBitmap.Height);
			Rectangle secondDestRect = new Rectangle(0, 0, secondWidth, mSourceBitmap.Height);
			secondSplitGraphics.DrawImage(mSourceBitmap, secondDestRect, secondSplitRect, GraphicsUnit.Pixel);
			secondSplitGraphics.Dispose();

			return SetResult(firstSplit, secondSplit);
		}
	}
}
