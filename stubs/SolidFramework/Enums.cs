// Stand-in for the SolidFramework SDK: the option enums that the program stores and shows.
// Where the program uses two names for one choice, both names have one value.

namespace SolidFramework.Plumbing
{
	public enum LicenseType
	{
		Majors = 1
	}

	public enum ValidationMode
	{
		Detect,
		Pdf,
		PdfA1A,
		PdfA1B,
		PdfA2A,
		PdfA2U,
		PdfA3A,
		PdfA3B,
		PdfA3U,
		PdfANone,
		PdfAStrict,
		PdfANormal,
		PdfA1aRBTaggedStrict,
		PdfA1aRBTaggedNormal,
		PdfA2aTaggedStrict,
		PdfA2aTaggedNormal,
		PdfA1bStrict,
		PdfA2bStrict,
		PdfA2B = PdfA2bStrict
	}
}

namespace SolidFramework.Converters
{
	public enum HtmlNavigation
	{
		SingleWithoutNavigation,
		SingleWithEmbeddedNavigation,
		SplitIntoMultipleFiles,
		NoNavigation = SingleWithoutNavigation,
		SingleFrame = SingleWithEmbeddedNavigation,
		Multiple = SplitIntoMultipleFiles
	}

	[System.Flags]
	public enum HtmlSplittingUsing
	{
		None = 0,
		NoUsing = None,
		Pages = 1,
		Bookmarks = 2,
		Headings = 4
	}
}

namespace SolidFramework.Converters.Plumbing
{
	public enum LineTerminator
	{
		Platform,
		Windows,
		OSX,
		Mac = OSX
	}

	public enum ImageDocumentType
	{
		Bmp,
		Jpeg,
		Png,
		Tiff,
		Gif,
		Psd,
		BMP = Bmp,
		Bitmap = Bmp,
		JPEG = Jpeg,
		PNG = Png,
		TIFF = Tiff,
		Default = Png
	}

	public enum ReconstructionMode
	{
		Flowing,
		Continuous,
		Exact,
		Plaintext,
		Word2007 = Flowing,
		AbsoluteWordPerline = Continuous,
		StylesAndFonts = Exact
	}

	public enum TextRecovery
	{
		Never,
		Default,
		Always,
		NEVER = Never,
		AUTO = Default,
		ALWAYS = Always
	}

	public enum TextRecoveryNSE
	{
		Never,
		Default,
		Always,
		NEVER = Never,
		AUTO = Default,
		ALWAYS = Always
	}

	public enum WordDocumentType
	{
		Doc,
		DocX,
		Rtf,
		Txt,
		WordML
	}

	public enum HeaderAndFooterMode
	{
		Recover,
		MoveToBody,
		Remove,
		Ignore,
		Default = Recover
	}

	public enum HtmlImages
	{
		Link,
		Embed,
		Ignore,
		RemoveImages,
		IncludeImages = Link
	}
}

namespace SolidFramework.Imaging.Plumbing
{
	public enum ImageCompression
	{
		Default,
		ColorOrBetter,
		GrayOrBetter,
		Mono,
		CCITT,
		Original
	}
}

namespace SolidFramework.Model.Pdf.Pages.Plumbing
{
	public enum NavigationTab
	{
		PageOnly,
		BookmarksAndPage,
		ThumbnailsAndPage,
		AttachmentsAndPage,
		LayersAndPage,
		Pages,
		None = PageOnly,
		Bookmarks = BookmarksAndPage,
		Thumbnails = ThumbnailsAndPage,
		OptionalContent = LayersAndPage
	}

	public enum PageLayout
	{
		SinglePage,
		SinglePageContinuous,
		TwoUpFacing,
		TwoUpFacingContinuous,
		TwoUpCoverPage,
		TwoUpCoverPageContinuous,
		None,
		Thumbnails,
		OneColumn = SinglePageContinuous,
		TwoColumnLeft = TwoUpFacingContinuous,
		TwoColumnRight = TwoUpCoverPageContinuous
	}

	public enum PageMagnification
	{
		ActualSize,
		Percentage,
		FitPage,
		FitWidth,
		FitHeight,
		FitVisible,
		Default = ActualSize,
		Scaled = Percentage
	}
}

namespace SolidFramework.Pdf
{
	public enum EncryptionAlgorithm
	{
		None,
		RC4_40,
		RC4_128,
		AES_128,
		Acrobat9,
		AcrobatX,
		Undefined = None,
		Disabled = None,
		Acrobat3 = RC4_40,
		Acrobat5 = RC4_128,
		Acrobat7 = AES_128
	}

	public enum EncryptedComponents
	{
		None,
		All,
		AllExceptMetadata,
		OnlyFileAttachments,
		AllContents = All
	}

	public enum RestrictedPrinting
	{
		NotAllowed,
		LowQualityOnly,
		AnyQualityAllowed,
		None = NotAllowed,
		LowResolution = LowQualityOnly,
		HighResolution = AnyQualityAllowed
	}

	public enum RestrictedChangesAllowed
	{
		NotAllowed,
		DesginChanges,
		PageLayoutChanges,
		AnnotationFieldChanges,
		AllChangesExceptFileAttachments,
		None = NotAllowed,
		FormsAndSignature = DesginChanges,
		InsertDeleteRotatePages = PageLayoutChanges,
		CommentsAndFormsAndSignature = AnnotationFieldChanges,
		AllButExtraction = AllChangesExceptFileAttachments
	}
}

namespace SolidFramework.Pdf.Converters
{
	public enum Bookmarks
	{
		None,
		Headings,
		Bookmarks,
		UseHeadings = Headings,
		UseBookmarks = Bookmarks
	}

	public enum PowerPointOutput
	{
		Slides,
		Handouts,
		Notes,
		Outline
	}

	public enum SlidesPerPage
	{
		One,
		Two,
		Three,
		Four,
		Six,
		Nine,
		OneSlide = One,
		TwoSlides = Two,
		ThreeSlides = Three,
		FourSlides = Four,
		SixSlides = Six,
		NineSlides = Nine
	}

	public enum HandoutOrder
	{
		HorizontalFirst,
		VerticalFirst
	}
}
