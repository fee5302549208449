/*
 * Builds output file names for split images, either a running number with a .jpg extension or the
 * source's own file name. Create makes one name and advances the counter exposed as NextCount, so
 * repeated calls yield successive numbers. CreateList calls Create DivideCount times per source
 * file, joins each name to SaveFolder, and then restores the counter, so building the list uses up
 * no numbers.
 */
using System.Collections.Generic;
using System.IO;
namespace ImageDivider
{
	/// <summary>
	/// ファイル名作成に関する操作を行うクラス
	/// ゼロ除去の有無、ゼロ除去文字数、連番番号などを考慮し、ファイルの保存先フォルダと保存ファイル名を作成する
	/// 名前を維持しない場合、連番の回数をつけたものをファイル名=>(ゼロ埋めの場合はスタート番号だけゼロ埋めで作成)
	/// </summary>
	class FileNameCreator
	{
		#region private field
		private bool useZeroSuffix = false;
		private int zeroSuffixCount = 0;
		private int counter = 0;
		private int divideCount = 0;
		private bool changedFileName = true;
		private string saveFolder = "";
		#endregion private field

		/// <summary>
		/// ゼロ除去の有無を設定する
		/// </summary>
		public bool UseZeroSuffix
		{
			get { return useZeroSuffix; }
			set { useZeroSuffix = value; }
		}

		/// <summary>
		/// スタート番号での先頭ゼロの文字数
		/// </summary>
		public int ZeroSuffixCount
		{
			get { return zeroSuffixCount; }
			set { zeroSuffixCount = value; }
		}

		/// <summary>
		/// ファイル名変換時、スタートの番号。初期化時は設定ファイルから動的に取得し、変換の都度更新していく
		/// </summary>
		public int NextCount
		{
			get { return counter; }
			set { counter = value; }
		}

		/// <summary>
		/// 画像1枚あたりの分割数
		/// </summary>
		public int DivideCount
		{
			get { return divideCount; }
			set { divideCount = value; }
		}

		/// <summary>
		/// ファイル名を新たに変更するか
		/// </summary>
		public bool ChangedFileName
		{
			get { return changedFileName; }
			set { changedFileName = value; }
		}

		/// <summary>
		/// 保存して欲しい先のフォルダ
		/// </summary>
		public string SaveFolder
		{
			get { return saveFolder; }
			set { saveFolder = value; }
		}

		/// <summary>
		/// 自動でファイル名を作成し、次のファイル名を自動で作れるようnextCountをインクリメントする。保存先ファイル名のパスは作成しない
		/// </summary>
		/// <param name="sourceFile">変換元のファイルのフルパス</param>
		/// <returns>変換先のファイル名のみのパス 別途フォルダ名をつけて使用する</returns>
		public string Create(string sourceFile)
		{
			string fileName = "";

			//変換前後でファイルの名前が変更するのでゼロ除去を行うと指定された
			sourceFile = Path.GetFileName(sourceFile);
			// When renaming, the name is the counter padded with leading zeros to a total width of
			// ZeroSuffixCount: counter 7 with width 3 gives 007.jpg, while counter 1234 stays
			// 1234.jpg because PadLeft never shortens a string.
			if (changedFileName)
			{
				if (zeroSuffixCount < 0)
				{
					// A negative width is reset here and padding is switched off, and both changes
					// stay in effect for later calls.
					zeroSuffixCount = 0;
					useZeroSuffix = false;//万が一の場合は設定をなしに
				}
				string counterText = "";
				if (useZeroSuffix)
				{
					counterText = counter.ToString().PadLeft(zeroSuffixCount, '0');
				}
				else
				{
					counterText = counter.ToString();
				}
				fileName = string.Format("{0}.jpg",counterText);
			}
			else
			{
				fileName = sourceFile;
			}
			// The counter advances in both branches, so a kept source name still uses up a number.
			counter++;
			return fileName;
		}

		/// <summary>
		/// ソースファイルの配列をもとにディクショナリを作成し、指定したディレクトリと合わせてアウトプットを相対パスで作成したファイルパスにする
		/// </summary>
		/// <param name="sourceFiles"></param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentException"></exception>
		public List<string> CreateList(string[] sourceFiles)
		{
			// Null and empty arrays are rejected with an exception rather than returning an empty
			// list.
			if (sourceFiles == null || sourceFiles.Length == 0)
			{
				throw new System.ArgumentException("ファイルが指定されていません");
			}
			//副作用回避
			int countBackup = counter;
			List<string> outputList = new List<string>();
			foreach (string srcFile in sourceFiles)
			{
				// With DivideCount 2, counter 10 and files a and b, this yields 10.jpg, 11.jpg,
				// 12.jpg and 13.jpg; with names kept, each source name appears twice. A
				// DivideCount of 0 gives an empty list.
				for (int i = 0; i < divideCount; i++)
				{
					outputList.Add(Path.Combine(saveFolder,Create(srcFile)));
				}
			}
			//副作用回避
			counter = countBackup;
			return outputList;
		}
	}
}
