using System.Drawing;

namespace ImageDivider
{
	#region enum
	/// <summary>
	/// 回転させたい向き
	/// なんも回転させない/右90度回転/長い方の辺で回転させる(分割後)/左90度回転
	/// </summary>
	enum RotateType
	{
		/// <summary>
		/// The order of the members fixes their integer values, so reordering them changes any
		/// stored or indexed setting.
		/// </summary>
		NoneRotate,
		RightRotate90,
		RotateLongBySide,
		LeftRotate90,
	}

	/// <summary>
	/// 分割方式
	/// １．分割しない
	/// ２．横で分割
	/// ３．縦で分割
	/// </summary>
	enum DivideType
	{
		/// <summary>
		/// The order matters here too if the values are persisted or mapped to UI indexes.
		/// </summary>
		None,
		Horizontal,
		Vertical,
	}

	#endregion enum

	/// <summary>
	/// 変換処理での実行データリスト
	/// </summary>
	class ConvertSetting
	{
		#region private fields
		private string saveFolder;//保存先フォルダ
		private string[] targetFiles;//ターゲットファイル

		private int startNumber;//開始番号。この番号+1でインクリメント
		/// <summary>
		/// A value of zero or less means no zero padding; FileNameCreator resets negative values to
		/// zero.
		/// </summary>
		private int zeroSuffixCount;//ゼロ埋めする桁数・なしの場合は0
		/// <summary>
		/// This is a long because JPEG encoder quality parameters take a long value.
		/// </summary>
		private long quality;//カメラ画質

		private DivideType divideType;//分割型は分割処理で中身が違うのでここで指定する
		private RotateType rotateType;//回転によりなんかやる

		private bool useResize;
		/// <summary>
		/// This is the bounding box passed to Resizer; each dimension must be greater than zero or
		/// the resize throws.
		/// </summary>
		private Size size;
		/// <summary>
		/// When this is false, output halves keep the source file name and collide.
		/// </summary>
		private bool fileNameChanged;
		#endregion private fields

		#region property

		/// <summary>
		/// 保存先フォルダ
		/// </summary>
		public string SaveFolder
		{
			get { return saveFolder; }
			set { saveFolder = value; }
		}

		/// <summary>
		/// ターゲットファイル一覧
		/// </summary>
		public string[] TargetFiles
		{
			get { return targetFiles; }
			set { targetFiles = value; }
		}

		/// <summary>
		/// スタート番号
		/// </summary>
		public int StartNumber
		{
			get { return startNumber; }
			set { startNumber = value; }
		}

		/// <summary>
		/// ゼロ除去の文字数(ゼロに指定したらゼロ除去はなし）
		/// </summary>
		public int ZeroSuffixCount
		{
			get { return zeroSuffixCount; }
			set { zeroSuffixCount = value; }
		}

		public long Quality
		{
			get { return quality; }
			set { quality = value; }
		}

		/// <summary>
		/// 分割方式
		/// 分割しない/横で分割/縦で分割
		/// </summary>
		public ImageDivider.DivideType DivideType
		{
			get { return divideType; }
			set { divideType = value; }
		}

		/// <summary>
		/// 回転方向
		/// なんも回転させない/右90度回転/長い方の辺で回転させる(分割後)/左90度回転
		/// </summary>
		public ImageDivider.RotateType RotateType
		{
			get { return rotateType; }
			set { rotateType = value; }
		}

		/// <summary>
		/// リサイズ処理を入れるか
		/// </summary>
		public bool UseResize
		{
			get { return useResize; }
			set { useResize = value; }
		}

		/// <summary>
		/// リサイズ後のサイズ
		/// </summary>
		public Size Size
		{
			get { return size; }
			set { size = value; }
		}

		/// <summary>
		/// ファイル名を新たに変更するか
		/// </summary>
		public bool FileNameChanged
		{
			get { return fileNameChanged; }
			set { fileNameChanged = value; }
		}

		#endregion property

	}
}
