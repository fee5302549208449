/*
 * Scales a bitmap to fit inside a given width and height while keeping its aspect ratio. It
 * returns a new bitmap drawn with bicubic interpolation and leaves the source unchanged.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace ImageDivider
{
	/// <remarks>
	/// 小ささ優先・縦横比維持
	/// 横に許容最大値とした場合、
	/// ・横600より大きい（59/10だとして）
	/// ・横600より小さい→・縦が360より大きい（縦横比からいってはみ出す）→とした場合、
	/// 縦が360以下になるような600以下で求められる横の最大値を考える
	/// 
	/// 結果として今回は縦横比 59:10にして計算したので、
	/// 縦が12以下にならなければならないので、要は縦の最小値で横サイズが決まる
	/// </remarks>
	internal class Resizer
	{
		/// <summary>
		/// iP3Wにはでかすぎるので、小ささ優先かつ縦横比維持で画面に入り切るようリサイズする
		/// </summary>
		/// <param name="sourceBitmap"></param>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <returns></returns>
		public Bitmap Resize(Bitmap sourceBitmap, int width, int height)
		{
			if (sourceBitmap == null)
			{
				return null;
			}
			if (width <= 0 || height <= 0)
			{
				throw new System.ArgumentException("リサイズのサイズ指定が不正です");
			}
			//倍率
			float scaleX = (float)width / sourceBitmap.Width;
			float scaleY = (float)height / sourceBitmap.Height;
			//アスペクト比
			float aspectWidth = sourceBitmap.Width / (float)(sourceBitmap.Width + sourceBitmap.Height);
			float aspectHeight = sourceBitmap.Height / (float)(sourceBitmap.Width + sourceBitmap.Height);
			//仕様に基づいて計算
			bool resizeByHeight = false;
			// The smaller scale decides which side of the box is kept: a 1200x400 source into
			// 600x360 gives scaleX 0.5 and scaleY 0.9, so width stays 600 and height becomes 200.
			// A 400x1200 source keeps height 360 and makes width 120.
			if (scaleY < scaleX)//比較して倍率が大きいと
			{
				resizeByHeight = false;
			}
			else
			{
				resizeByHeight = true;
			}
			//アスペクト比が0(小数点以下が0になった）場合いっぱいにちょっと足りない+画像のXが足りない場合若干ズレる現象が出るが仕方ない最終サイズのバランスが比率で元の画像と合ってればいいんじゃね？
			if (resizeByHeight)
			{
				// The cast truncates, so the computed side can end up one pixel short of the exact
				// ratio.
				height = (int)(width * (aspectHeight / aspectWidth));//倍率の数で変更する
			}
			else
			{
				width = (int)(height * (aspectWidth / aspectHeight));//倍率の数で変更する
			}

			Bitmap resized = new Bitmap(width, height);
			Graphics resizedGraphics = Graphics.FromImage(resized);
			Rectangle resizedRect = new Rectangle(0, 0, width, height);
//バウンドによる輪郭消失を防ぐための補完アルゴリズム(四分位中央値法？ 線形補間法ではシャギーが残ってしまう)
			resizedGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			resizedGraphics.DrawImage(sourceBitmap, resizedRect);

			resizedGraphics.Dispose();

			return resized;
		}
	}
}
