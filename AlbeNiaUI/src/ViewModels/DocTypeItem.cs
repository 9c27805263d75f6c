/*
 * Tracks how many files of one document type are scanned, pending or rendering, and maps those
 * counts to a status icon and a required/optional label for display. Each count setter also raises
 * change for Scanned and ScannedImage, which are derived from the counts.
 */
using AlbeNia.Core.ViewModels;
namespace AlbeNia.UI.ViewModels
{
	public class DocTypeItem : BaseViewModel
	{
		int _fileCount;
		int _pendingFileCount;
		int _renderingFileCount;

		public string DocType { get; set; }

		public int FileCount
		{
			get { return _fileCount; }
			set
			{
				_fileCount = value;
				OnPropertyChanged (() => FileCount);
				OnPropertyChanged (() => Scanned);
				OnPropertyChanged (() => ScannedImage);
			}
		}

		public int PendingFileCount
		{
			get { return _pendingFileCount; }
			set
			{
				_pendingFileCount = value;
				OnPropertyChanged (() => PendingFileCount);
				OnPropertyChanged (() => Scanned);
				OnPropertyChanged (() => ScannedImage);
			}
		}

		public int RenderingFileCount
		{
			get { return _renderingFileCount; }
			set
			{
				_renderingFileCount = value;
				OnPropertyChanged (() => RenderingFileCount);
				OnPropertyChanged (() => Scanned);
				OnPropertyChanged (() => ScannedImage);
			}
		}

		public bool Scanned { get { return FileCount > 0;} }

		public bool Pending { get { return PendingFileCount > 0;} }

		public bool Rendering { get { return RenderingFileCount > 0;} }

		public string ScannedImage
		{ 
			// Checks run in priority order: with FileCount 0, RenderingFileCount 1 and
			// PendingFileCount 2 the result is "rendering.png", and any scanned file wins over
			// both.
			get{
				if (Scanned) return "check.png";
				if (Rendering) return "rendering.png";
				if (Pending) return "pending.png";
				return "exclamation.png";
			}
		}

		public string Required { get
			{
				// These are exact, case-sensitive matches; a null DocType is Required.
				if (DocType == "Other")
					return "Optional";
				if (DocType == "INTERNAL USE ONLY")
					return "Optional";
				return "Required";
			}}
	}
}
