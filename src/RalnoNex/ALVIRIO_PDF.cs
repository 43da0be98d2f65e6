/*
 * Builds a PDF document in memory and writes it to a stream. Callers add pages with AddPage, then
 * pass the returned page index to the drawing, text, image and colour methods. Each of these
 * formats PDF content operators as text and appends them through AddContentStream to that page's
 * content stream object, which is created on first use. Fonts and images become objects of their
 * own and are registered as resources on the shared pages object. WritePDF then emits the header,
 * every object in array order while recording its byte offset, the cross-reference table, the
 * trailer and the end marker.
 */
using System;
using Microsoft.VisualBasic;
using System.Drawing;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip.Compression;
using Microsoft.VisualBasic.CompilerServices;

namespace RalnoNex
{
	/// <summary>
	/// Holds one PDF_Document plus per-page lookup arrays. Object numbers written into references
	/// are always the zero-based index in pdfDoc.Objects plus one.
	/// </summary>
	public class ALVIRIO_PDF
	{

		#region Constants

		/// <summary>
		/// Values 0 through 13 match the cases in GetFont one for one, so a constant cast to an
		/// integer selects the corresponding standard Type1 font name.
		/// </summary>
		public enum PDF_FONT_CONSTANTS
		{
			FONT_TIMES_ROMAN,
			FONT_TIMES_BOLD,
			FONT_TIMES_ITALIC,
			FONT_TIMES_BOLD_ITALIC,
			FONT_HELVETICA,
			FONT_HELVETICA_BOLD,
			FONT_HELVETICA_OBLIQUE,
			FONT_HELVETICA_BOLD_OBLIQUE,
			FONT_COURIER,
			FONT_COURIER_BOLD,
			FONT_COURIER_OBLIQUE,
			FONT_COURIER_BOLD_OBLIQUE,
			FONT_SYMBOL,
			FONT_ZAPFDINGBATS,
		}

		/// <summary>
		/// Tags each PDF_Object with the role it plays when it is created.
		/// </summary>
		internal enum PDF_OBJECT_TYPES
		{
			PDF_CATALOG,
			PDF_INFO,
			PDF_PAGES,
			PDF_PAGE,
			PDF_RESOURCES,
			PDF_CONTENT,
			PDF_FONT,
			PDF_XOBJECT,
		}

		#endregion

		#region Variable Declarations

		private PDF_Document PDFDoc;
		/// <summary>
		/// Counts images added so far. The next image is named "/Img" followed by this count after
		/// it is incremented, so the first image is /Img1.
		/// </summary>
		private long lImageCount;
		/// <summary>
		/// Indexed by page index; holds the Objects index of that page's page object.
		/// </summary>
		private long[] PageToObject;
		/// <summary>
		/// Indexed by page index; holds the Objects index of the page's content stream, with zero
		/// meaning no stream has been created yet.
		/// </summary>
		private long[] PageToContentStream;
		/// <summary>
		/// True while a BT text object is open on that page and not yet closed by ET.
		/// </summary>
		private bool[] WritingTextObject;
		/// <summary>
		/// Marks which of the standard fonts 0 to 13 already have a font object, so each one is
		/// created at most once.
		/// </summary>
		private bool[] FontExists;
		/// <summary>
		/// Arc splitting works in radians: each Bézier piece covers at most this quarter turn.
		/// </summary>
		internal const float PIOverTwo = 1.5708f;
		internal const float TwoPI = 6.2832f;

		#endregion

		#region Constructor

		/// <summary>
		/// The per-page arrays stay null until the first AddPage, so a page must be added before
		/// any drawing call. FontExists gets 15 slots, covering indexes 0 to 13.
		/// </summary>
		public ALVIRIO_PDF() : base()
		{
			PDFDoc = new PDF_Document();
			FontExists = new bool[15];
		}

		#endregion

		#region External Methods

		/// <summary>
		/// Angles are in radians, because AppendArc passes them to Math.Cos and Math.Sin. The arc
		/// is stroked at once with S.
		/// </summary>
		public void AddArc(int PageIndex, float XC, float YC, float Radius, float StartAngle, float EndAngle)
		{
			AppendArc(PageIndex, XC, YC, Radius, StartAngle, EndAngle);
			AddContentStream(PageIndex, "S\r\n");
		}

		public void AddCircle(int PageIndex, float XC, float YC, float Radius)
		{
			AddCircle(PageIndex, XC, YC, Radius, 1.0f);
		}

		/// <summary>
		/// Aspect scales only the vertical radius, so 0.5 draws an ellipse half as tall as it is
		/// wide.
		/// </summary>
		public void AddCircle(int PageIndex, float XC, float YC, float Radius, float Aspect)
		{
			AppendCircle(PageIndex, XC, YC, Radius, Aspect);
			AddContentStream(PageIndex, "S\r\n");
		}

		private void AddContentStream(int PageIndex, string CurData)
		{
			AddContentStream(PageIndex, CurData, false);
		}

		/// <summary>
		/// Every content append funnels through here. On the first append for a page it creates the
		/// content object with /Length as its second entry and links it from the page's /Contents
		/// as index plus one. It then keeps the page's text state consistent: a text operator with
		/// no open text object gets BT prepended, and a non-text operator while text is open gets
		/// ET prepended first.
		/// </summary>
		private void AddContentStream(int PageIndex, string CurData, bool IsTextOp)
		{
			PDF_Document pdfDoc = PDFDoc;
			PDF_Object NewObj;

			// Zero works as the "none yet" marker because a content object is never created at
			// index zero here.
			if ((PageToContentStream[PageIndex] == 0L))
			{
				pdfDoc.AddObject();
				PageToContentStream[PageIndex] = pdfDoc.ObjectCount - 1;
				NewObj = pdfDoc.Objects[(int) PageToContentStream[PageIndex]];
				NewObj.ObjectType = PDF_OBJECT_TYPES.PDF_CONTENT;
				NewObj.Dictionary.AddEntry("/Type", "/PageContent");
				NewObj.Dictionary.AddEntry("/Length", "0");
				NewObj = null;
				// The reference uses the index plus one, because objects are numbered from 1 in
				// the output.
				pdfDoc.Objects[(int) PageToObject[PageIndex]].Dictionary.AddEntry("/Contents", Convert.ToString(PageToContentStream[PageIndex] + 1L) + " 0 R");
			}

			if (IsTextOp & !WritingTextObject[PageIndex])
			{
				CurData = "BT\r\n" + CurData;
				WritingTextObject[PageIndex] = true;
			}
			else
			{
				if (WritingTextObject[PageIndex] & !IsTextOp)
				{
					CurData = "ET\r\n" + CurData;
					WritingTextObject[PageIndex] = false;
				}
			}

			PDF_Object Obj = pdfDoc.Objects[(int) PageToContentStream[PageIndex]];
			Obj.AddStream(StringToByteArray(CurData));
			// Entry[1] is the /Length added above. It is rewritten after each append so it always
			// equals the total stream byte count.
			Obj.Dictionary.Entry[1].Value = Convert.ToString(Obj.StreamLength);
			Obj = null;
			pdfDoc = null;
		}

		/// <summary>
		/// Draws an already embedded image again by name: q saves the graphics state, cm scales the
		/// unit image square to Width by Height and moves it to Left, Bottom, Do paints it, and Q
		/// restores the state.
		/// </summary>
		public void AddDuplicateImage(int PageIndex, int ImageIndex, float Left, float Bottom, float Height, float Width)
		{
			string[] InsERT = {"q\r\n",
				FToStr(Width),
				" 0 0 ",
				FToStr(Height),
				" ",
				FToStr(Left),
				" ",
				FToStr(Bottom),
				" cm\r\n/Img",
				Convert.ToString(ImageIndex),
				" Do\r\nQ\r\n"};
			AddContentStream(PageIndex, string.Concat(InsERT));
		}

		/// <summary>
		/// Creates the image XObject, registers it in the pages object's third sub-dictionary under
		/// its name, and draws it with the same q/cm/Do/Q sequence. The return value is the count
		/// minus one, so the first image returns 0.
		/// </summary>
		public int AddImage(int PageIndex, Bitmap BM, float Left, float Bottom, float Height, float Width)
		{
			PDF_Document pdfDoc = PDFDoc;
			this.lImageCount += 1L;
			pdfDoc.AddObject();
			string ImgName = GetImageData(BM, pdfDoc.Objects[pdfDoc.ObjectCount - 1]);
			// ObjectCount here equals the new image's index plus one, which is its object number.
			pdfDoc.Objects[pdfDoc.PagesIndex].SubDictionaries[2].AddEntry(ImgName, Convert.ToString(PDFDoc.ObjectCount) + " 0 R");
			string[] InsERT = {"q\r\n",
				FToStr(Width),
				" 0 0 ",
				FToStr(Height),
				" ",
				FToStr(Left),
				" ",
				FToStr(Bottom),
				" cm\r\n",
				ImgName,
				" Do\r\nQ\r\n"};
			AddContentStream(PageIndex, string.Concat(InsERT));
			int AddImage = (int) (this.lImageCount - 1L);
			pdfDoc = null;
			return AddImage;
		}

		/// <summary>
		/// The leading n ends any path already under construction without painting it, so the line
		/// is stroked on its own.
		/// </summary>
		public void AddLine(int PageIndex, float X1, float Y1, float X2, float Y2)
		{
			string[] InsERT = {"n\r\n",
				FToStr(X1),
				" ",
				FToStr(Y1),
				" m\r\n",
				FToStr(X2),
				" ",
				FToStr(Y2),
				" l\r\nS\r\n"};
			AddContentStream(PageIndex, string.Concat(InsERT));
		}

		/// <summary>
		/// Non-positive sizes return 0 without adding anything. Otherwise the new page object's
		/// number is appended to the page list, the three per-page arrays grow by one (existing
		/// values kept, new slots zero or false), and the pages object's entries are refreshed. The
		/// new page's zero-based index is returned.
		/// </summary>
		public int AddPage(int Width, int Height)
		{
			if (Width <= 0 | Height <= 0)
				return 0;

			PDF_Document pdfDoc = PDFDoc;
			pdfDoc.AddObject();
			pdfDoc.PageArray = pdfDoc.PageArray + Convert.ToString(pdfDoc.ObjectCount) + " 0 R\r\n";
			PDF_Document switchExpr2 = pdfDoc;
			switchExpr2.PageCount++;
			// CopyArray keeps the old contents; on the first page the old array is null and the
			// new array is simply used as is.
			PageToObject = (long[]) Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(PageToObject, new long[(pdfDoc.PageCount - 1) + 1]);
			PageToContentStream = (long[]) Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(PageToContentStream, new long[(pdfDoc.PageCount - 1) + 1]);
			WritingTextObject = (bool[]) Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(WritingTextObject, new bool[(pdfDoc.PageCount - 1) + 1]);
			PageToObject[pdfDoc.PageCount - 1] = pdfDoc.ObjectCount - 1;
			PDF_Object Obj = pdfDoc.Objects[pdfDoc.ObjectCount - 1];
			Obj.ObjectType = PDF_OBJECT_TYPES.PDF_PAGE;
			Obj.Dictionary.AddEntry("/Type", "/Page");
			// The parent is the pages object, referenced by its index plus one.
			Obj.Dictionary.AddEntry("/Parent", Convert.ToString(PDFDoc.PagesIndex + 1) + " 0 R");
			string[] InsERT = {"[0 0 ",
				Convert.ToString(Width),
				" ",
				Convert.ToString(Height),
				"]"};
			// The MediaBox is the third entry (after /Type and /Parent), and GetPageWidth and
			// GetPageHeight read it back by that position.
			Obj.Dictionary.AddEntry("/MediaBox", string.Concat(InsERT));
			Obj = null;
			PDF_Object PagesObj = pdfDoc.Objects[pdfDoc.PagesIndex];
			// Entry[1] of the pages dictionary receives the bracketed list of page references and
			// Entry[2] the page count. Both are rebuilt in full on every AddPage.
			PagesObj.Dictionary.Entry[1].Value = "[" + PDFDoc.PageArray + "]";
			PagesObj.Dictionary.Entry[2].Value = Convert.ToString(PDFDoc.PageCount);
			PagesObj = null;
			return pdfDoc.PageCount - 1;
		}

		/// <summary>
		/// The n, re, S sequence discards any open path, then strokes a rectangle given by its
		/// lower-left corner, width and height.
		/// </summary>
		public void AddRectangle(int PageIndex, float Left, float Bottom, float Width, float Height)
		{
			string[] InsERT = {"n\r\n",
				FToStr(Left),
				" ",
				FToStr(Bottom),
				" ",
				FToStr(Width),
				" ",
				FToStr(Height),
				" re\r\nS\r\n"};
			AddContentStream(PageIndex, string.Concat(InsERT));
		}

		public void AddTextBox(long PageIndex, string TextString, float Bottom, float Left, long Font)
		{
			AddTextBox(PageIndex, TextString, Bottom, Left, Font, 10L);
		}

		/// <summary>
		/// Writes its own BT and ET around the font, position and string. It is sent as a non-text
		/// operation, so an already open text object gets ET first and the flag stays false
		/// afterward.
		/// </summary>
		public void AddTextBox(long PageIndex, string TextString, float Bottom, float Left, long Font, long FontSize)
		{
			string FontName = GetFont((int) Font);

			string[] InsERT = {"BT\r\n",
				FontName,
				" ",
				Convert.ToString(FontSize),
				" Tf\r\n",
				FToStr(Left),
				" ",
				FToStr(Bottom),
				" Td\r\n(",
				EscapePDFString(TextString),
				") Tj\r\nET\r\n"};
			AddContentStream((int) PageIndex, string.Concat(InsERT));
		}

		/// <summary>
		/// Backslashes are doubled first, so the backslashes added before parentheses are not
		/// doubled again. For example, a(b)\ becomes a\(b\)\\.
		/// </summary>
		private string EscapePDFString(string textIn)
		{
			string textOut = textIn;

			textOut = textOut.Replace("\\", "\\\\");
			textOut = textOut.Replace("(", "\\(");
			textOut = textOut.Replace(")", "\\)");

			return textOut;
		}

		/// <summary>
		/// Moves to the start point, then normalises EndAngle to lie in [StartAngle, StartAngle +
		/// 2π] and emits quarter-turn pieces. For example, start 0 and end 4 gives pieces 0–1.5708
		/// and 1.5708–3.1416, then a final piece up to 4. Equal angles produce only the move.
		/// </summary>
		public void AppendArc(long PageIndex, float XC, float YC, float Radius, float StartAngle, float EndAngle)
		{

			AddContentStream((int) PageIndex, FToStr(XC + (float) (Radius * Math.Cos(StartAngle)), "0.000") + " " + FToStr(YC + (float) (Radius * Math.Sin(StartAngle)), "0.000") + " m\r\n");

			while (EndAngle < StartAngle)
				EndAngle += TwoPI;
			while (EndAngle > (StartAngle + TwoPI))
				EndAngle -= TwoPI;
			while ((EndAngle - StartAngle) > PIOverTwo)
			{
				AppendArcShort((int) PageIndex, XC, YC, Radius, StartAngle, StartAngle + PIOverTwo);
				StartAngle += PIOverTwo;
			}
			AppendArcShort((int) PageIndex, XC, YC, Radius, StartAngle, EndAngle);
		}

		/// <summary>
		/// Draws one cubic Bézier piece of at most a quarter turn. The control points lie along the
		/// tangents at distance KappaAngle × Radius. For a quarter turn, KappaAngle = 4/3 × (1 −
		/// cos 0.7854) / sin 0.7854 ≈ 0.552.
		/// </summary>
		private void AppendArcShort(int PageIndex, float XC, float YC, float Radius, float StartAngle, float EndAngle)
		{
			// Skipping equal angles also avoids dividing by sin 0 below.
			if ((StartAngle != EndAngle))
			{
				float KappaAngle = (float) ((4d / 3d) * (1d - Math.Cos((EndAngle - StartAngle) / 2f)) / Math.Sin((EndAngle - StartAngle) / 2f));

				float SinStart = (float) Math.Sin(StartAngle);
				float SinEnd = (float) Math.Sin(EndAngle);
				float CosStart = (float) Math.Cos(StartAngle);
				float CosEnd = (float) Math.Cos(EndAngle);
				string[] InsERT = {FToStr((float) (XC + Radius * (CosStart - KappaAngle * SinStart)), "0.000"),
					" ",
					FToStr((float) (YC + Radius * (SinStart + KappaAngle * CosStart)), "0.000"),
					" ",
					FToStr((float) (XC + Radius * (CosEnd + KappaAngle * SinEnd)), "0.000"),
					" ",
					FToStr((float) (YC + Radius * (SinEnd - KappaAngle * CosEnd)), "0.000"),
					" ",
					FToStr((float) (XC + Radius * CosEnd), "0.000"),
					" ",
					FToStr((float) (YC + Radius * SinEnd), "0.000"),
					" c\r\n"};
				AddContentStream(PageIndex, string.Concat(InsERT));
			}
		}

		private void AppendArray(byte[] DestArr, byte[] AppArr)
		{
			int UpperOrig = DestArr.Length;
			DestArr = (byte[]) Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(DestArr, new byte[(UpperOrig + AppArr.Length) + 1]);
			Array.Copy(AppArr, 0, DestArr, UpperOrig + 1, AppArr.Length);
		}

		public void AppendCircle(long PageIndex, float XC, float YC, float Radius)
		{
			AppendCircle(PageIndex, XC, YC, Radius, 1.0f);
		}

		/// <summary>
		/// Moves to (XC+Radius, YC) and draws four Bézier quarters counter-clockwise through the
		/// top, left and bottom back to the start, with control points 0.552 of the radius out
		/// along the tangents. The path is left unclosed and unpainted.
		/// </summary>
		public void AppendCircle(long PageIndex, float XC, float YC, float Radius, float Aspect)
		{

			const float Kappa = 0.552f;
			float fOffsetY = Radius * Aspect;

			string[] InsERT = {"\r\n",
				FToStr(XC + Radius),
				" ",
				FToStr(YC),
				" m\r\n",
				FToStr(XC + Radius),
				" ",
				FToStr(YC + Kappa * fOffsetY, "0.000"),
				" ",
				FToStr(XC + Kappa * Radius, "0.000"),
				" ",
				FToStr(YC + fOffsetY, "0.000"),
				" ",
				FToStr(XC),
				" ",
				FToStr(YC + fOffsetY, "0.000"),
				" c\r\n",
				FToStr(XC - Kappa * Radius, "0.000"),
				" ",
				FToStr(YC + fOffsetY, "0.000"),
				" ",
				FToStr(XC - Radius),
				" ",
				FToStr(YC + Kappa * fOffsetY, "0.000"),
				" ",
				FToStr(XC - Radius),
				" ",
				FToStr(YC),
				" c\r\n",
				FToStr(XC - Radius),
				" ",
				FToStr(YC - Kappa * fOffsetY, "0.000"),
				" ",
				FToStr(XC - Kappa * Radius, "0.000"),
				" ",
				FToStr(YC - fOffsetY, "0.000"),
				" ",
				FToStr(XC),
				" ",
				FToStr(YC - fOffsetY, "0.000"),
				" c\r\n",
				FToStr(XC + Kappa * Radius, "0.000"),
				" ",
				FToStr(YC - fOffsetY, "0.000"),
				" ",
				FToStr(XC + Radius),
				" ",
				FToStr(YC - Kappa * fOffsetY, "0.000"),
				" ",
				FToStr(XC + Radius),
				" ",
				FToStr(YC),
				" c\r\n"};
			AddContentStream((int) PageIndex, string.Concat(InsERT));
		}

		public void AppendCurve(long PageIndex, float X1, float Y1, float X2, float Y2, float X3, float Y3)
		{
			string[] InsERT = {FToStr(X1),
				" ",
				FToStr(Y1),
				" ",
				FToStr(X2),
				" ",
				FToStr(Y2),
				" ",
				FToStr(X3),
				" ",
				FToStr(Y3),
				" c\r\n"};
			AddContentStream((int) PageIndex, string.Concat(InsERT));
		}

		public void AppendLine(long PageIndex, float x, float y)
		{
			AddContentStream((int) PageIndex, FToStr(x) + " " + FToStr(y) + " l\r\n");
		}

		/// <summary>
		/// Only appends the rectangle to the current path; painting is left to StrokePath, FillPath
		/// or Fill_StrokePath.
		/// </summary>
		public void AppendRectangle(long PageIndex, float Left, float Bottom, float Width, float Height)
		{
			string[] InsERT = {FToStr(Left),
				" ",
				FToStr(Bottom),
				" ",
				FToStr(Width),
				" ",
				FToStr(Height),
				" re\r\n"};
			AddContentStream((int) PageIndex, string.Concat(InsERT));
		}

		public void ClosePath(long PageIndex)
		{
			AddContentStream((int) PageIndex, "h\r\n");
		}

		public void Fill_StrokePath(long PageIndex)
		{
			Fill_StrokePath(PageIndex, false);
		}

		/// <summary>
		/// B fills using the nonzero winding rule and then strokes; B* uses even-odd filling.
		/// </summary>
		public void Fill_StrokePath(long PageIndex, bool EvenOddRule)
		{
			AddContentStream((int) PageIndex, Convert.ToString(Interaction.IIf(EvenOddRule, "B*", "B") + "\r\n"));
		}

		public void FillPath(long PageIndex)
		{
			FillPath(PageIndex, false);
		}

		public void FillPath(long PageIndex, bool EvenOddRule)
		{
			AddContentStream((int) PageIndex, Convert.ToString(Interaction.IIf(EvenOddRule, "f*", "f") + "\r\n"));
		}

		private string FToStr(float Value)
		{
			return FToStr(Value, "");
		}

		/// <summary>
		/// An empty or blank format uses default formatting. Commas are turned into dots so that
		/// cultures with a comma decimal separator still produce valid PDF numbers, e.g. "1,5"
		/// becomes "1.5".
		/// </summary>
		private string FToStr(float Value, string FormatString)
		{
			if ((FormatString.Trim().Length == 0))
				return Value.ToString().Replace(",", ".");
			else
				return Value.ToString(FormatString).Replace(",", ".");
		}

		/// <summary>
		/// Maps 0 to 13 to the standard font names. On first use of such a font it creates a Type1
		/// font object with WinAnsiEncoding and registers it in the pages object's second
		/// sub-dictionary. Other numbers only yield a "/F" name, and no font object is created for
		/// them.
		/// </summary>
		private string GetFont(int Font)
		{
			string FontName;
			switch (Font)
			{
				case 0:
				{
					FontName = "/Times-Roman";
					break;
				}

				case 1:
				{
					FontName = "/Times-Bold";
					break;
				}

				case 2:
				{
					FontName = "/Times-Italic";
					break;
				}

				case 3:
				{
					FontName = "/Times-BoldItalic";
					break;
				}

				case 4:
				{
					FontName = "/Helvetica";
					break;
				}

				case 5:
				{
					FontName = "/Helvetica-Bold";
					break;
				}

				case 6:
				{
					FontName = "/Helvetica-Oblique";
					break;
				}

				case 7:
				{
					FontName = "/Helvetica-BoldOblique";
					break;
				}

				case 8:
				{
					FontName = "/Courier";
					break;
				}

				case 9:
				{
					FontName = "/Courier-Bold";
					break;
				}

				case 10:
				{
					FontName = "/Courier-Oblique";
					break;
				}

				case 11:
				{
					FontName = "/Courier-BoldOblique";
					break;
				}

				case 12:
				{
					FontName = "/Symbol";
					break;
				}

				case 13:
				{
					FontName = "/ZapfDingbats";
					break;
				}

				default:
				{
					FontName = "/F" + Conversions.ToString(Font);
					break;
				}
			}
			PDF_Document pdfDoc = PDFDoc;
			if ((Font <= 13 && !FontExists[Font]))
			{
				pdfDoc.AddObject();
				PDF_Object Obj = pdfDoc.Objects[pdfDoc.ObjectCount - 1];
				Obj.ObjectType = PDF_OBJECT_TYPES.PDF_FONT;
				PDF_Dictionary Dict = Obj.Dictionary;
				Dict.AddEntry("/Type", "/Font");
				Dict.AddEntry("/Subtype", "/Type1");
				Dict.AddEntry("/BaseFont", FontName);
				Dict.AddEntry("/Encoding", "/WinAnsiEncoding");
				Dict = null;
				Obj = null;
				// ObjectCount equals the font object's index plus one, which is its object number.
				pdfDoc.Objects[pdfDoc.PagesIndex].SubDictionaries[1].AddEntry(FontName, Convert.ToString(PDFDoc.ObjectCount) + " 0 R");
				this.FontExists[Font] = true;
			}
			pdfDoc = null;
			return FontName;
		}

		/// <summary>
		/// LockBits with Format24bppRgb returns pixels as 3 bytes each in blue, green, red order,
		/// with each row padded to Stride bytes.
		/// </summary>
		private byte[] BmpToBytes(Bitmap bmp)
		{

			//Lock the bitmap's bits.
			System.Drawing.Imaging.BitmapData bmpData = bmp.LockBits(new Rectangle(new Point(), bmp.Size), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			int nLength = bmpData.Stride * bmp.Height;
			byte[] Arr = new byte[nLength];

			//Copy the bits into an array.
			System.Runtime.InteropServices.Marshal.Copy(bmpData.Scan0, Arr, 0, nLength);

			//Unlock the bitmap's bits.
			bmp.UnlockBits(bmpData);

			return Arr;

		}

		/// <summary>
		/// Copies the pixel rows into a tightly packed RGB buffer, deflates it, and fills the
		/// XObject dictionary and stream. It names the image with the already incremented
		/// lImageCount.
		/// </summary>
		private string GetImageData(Bitmap BM, PDF_Object PicObject)
		{
			int Height = BM.Height;
			int Width = BM.Width;
			// The two extra bytes leave room for a trailing CR LF.
			int BufferSize = Width * Height * 3 + 2;

			byte[] ByteArr = BmpToBytes(BM);
			byte[] BmpData = new byte[BufferSize];

			int k = Width * 3;
			int NumOfBitongr;
			int iModLength;
			// Padding brings each source row up to a multiple of 4 bytes. For example, Width 5
			// gives k = 15, 15 % 4 = 3, so the padding is 1 and each row is 16 bytes.
			iModLength = k % 4;
			if ((iModLength != 0))
				iModLength = 4 - iModLength;
			NumOfBitongr = iModLength + k;

			int i = 0;
			int d = 0;
			int s = 0;
			int t = 0;

			for (i = 0; (i < Height); i++)
			{
				s = i * NumOfBitongr;
				t = i * k;
				for (d = 0; (d < Width); d++)
				{

					// Bytes are swapped from blue-green-red order to the red-green-blue order that
					// /DeviceRGB expects.
					BmpData[t] = ByteArr[s + 2];
					BmpData[t + 1] = ByteArr[s + 1];
					BmpData[t + 2] = ByteArr[s];
					s += 3;
					t += 3;

				}
			}

			MemoryStream compressedStream = new MemoryStream();
			// The compressed output goes into a memory buffer, and Close finishes the deflate data
			// so that ToArray returns the whole result.
			ICSharpCode.SharpZipLib.Zip.Compression.Streams.DeflaterOutputStream zipStream = new ICSharpCode.SharpZipLib.Zip.Compression.Streams.DeflaterOutputStream(compressedStream);
			zipStream.Write(BmpData, 0, BmpData.Length);
			zipStream.Close();

			byte[] CompressedArr = compressedStream.ToArray();
			int CompLength = CompressedArr.Length;
			bool ImageCompressed = ((CompLength > 0));

			PDF_Object Obj = PicObject;
			Obj.ObjectType = PDF_OBJECT_TYPES.PDF_XOBJECT;
			Obj.Dictionary.AddEntry("/Type", "/XObject");
			Obj.Dictionary.AddEntry("/Subtype", "/Image");
			Obj.Dictionary.AddEntry("/Name", "/Img" + Conversions.ToString(lImageCount));
			Obj.Dictionary.AddEntry("/Width", Convert.ToString(Width));
			Obj.Dictionary.AddEntry("/Height", Convert.ToString(Height));
			Obj.Dictionary.AddEntry("/ColorSpace", "/DeviceRGB");
			Obj.Dictionary.AddEntry("/BitsPerComponent", "8");
			if ((ImageCompressed))
			{
				// /Length is written before CR LF is appended, so those two bytes fall outside the
				// counted stream and only separate the data from endstream.
				Obj.Dictionary.AddEntry("/Length", Convert.ToString(CompLength));
				Obj.Dictionary.AddEntry("/Filter", "/FlateDecode");
				CompressedArr = (byte[]) Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(CompressedArr, new byte[(CompLength + 1) + 1]);
				CompressedArr[CompLength] = 13;
				CompressedArr[CompLength + 1] = 10;
				Obj.AddStream(CompressedArr);
			}
			else
			{
				Obj.Dictionary.AddEntry("/Length", Convert.ToString(CompLength));
				BmpData[BufferSize] = 13;
				BmpData[BufferSize + 1] = 10;
				Obj.AddStream(BmpData);
			}
			Obj = null;
			return "/Img" + Conversions.ToString(this.lImageCount);
		}

		/// <summary>
		/// Parses the MediaBox text "[0 0 W H]": Substring(5) removes "[0 0 ", and the part after
		/// the space, without "]", is the height. For example, "[0 0 612 792]" gives 792. Indexes
		/// that are not below the page count return -1.
		/// </summary>
		public long GetPageHeight(long PageNo)
		{
			if ((PageNo < PDFDoc.PageCount))
			{
				string TempString = PDFDoc.Objects[(int) this.PageToObject[(int) PageNo]].Dictionary.Entry[2].Value.Substring(5);
				return Conversions.ToInteger(TempString.Substring(TempString.IndexOf(" ") + 1).TrimEnd(']'));
			}
			else
			{
				return -1L;
			}
		}

		/// <summary>
		/// Uses the same MediaBox parsing, taking the text before the space, so "[0 0 612 792]"
		/// gives 612.
		/// </summary>
		public long GetPageWidth(long PageNo)
		{
			if ((PageNo < PDFDoc.PageCount))
			{
				string TempString = PDFDoc.Objects[(int) this.PageToObject[(int) PageNo]].Dictionary.Entry[2].Value.Substring(5);
				return Conversions.ToInteger(TempString.Substring(0, TempString.IndexOf(" ")));
			}
			else
			{
				return -1L;
			}
		}

		/// <summary>
		/// The info dictionary's entries are set by position: 1 title, 2 subject, 3 author, 4
		/// keywords, 5 creator. WritePDF fills entry 7. Each value is wrapped in parentheses as a
		/// PDF string.
		/// </summary>
		public void SetDocInfoAuthor(string Author)
		{
			PDFDoc.Objects[PDFDoc.InfoIndex].Dictionary.Entry[3].Value = "(" + Author + ")";
		}

		public void SetDocInfoCreator(string Creator)
		{
			PDFDoc.Objects[PDFDoc.InfoIndex].Dictionary.Entry[5].Value = "(" + Creator + ")";
		}

		public void SetDocInfoKeywords(string Keywords)
		{
			PDFDoc.Objects[PDFDoc.InfoIndex].Dictionary.Entry[4].Value = "(" + Keywords + ")";
		}

		public void SetDocInfoSubject(string Subject)
		{
			PDFDoc.Objects[PDFDoc.InfoIndex].Dictionary.Entry[2].Value = "(" + Subject + ")";
		}

		public void SetDocInfoTitle(string Title)
		{
			PDFDoc.Objects[PDFDoc.InfoIndex].Dictionary.Entry[1].Value = "(" + Title + ")";
		}

		/// <summary>
		/// q and Q must be balanced on a page, since each Q restores the state saved by the
		/// matching q.
		/// </summary>
		public void TransformSave(int PageIndex)
		{
			AddContentStream(PageIndex, "q\r\n");
		}

		public void TransformRestore(int PageIndex)
		{
			AddContentStream(PageIndex, "Q\r\n");
		}

		/// <summary>
		/// Appends a cm operator whose six numbers form the transformation matrix that is combined
		/// with the current one.
		/// </summary>
		public void TransformSet(int PageIndex, float a, float b, float c, float d, float e, float f)
		{
			string[] InsERT = {FToStr(a),
				" ",
				FToStr(b),
				" ",
				FToStr(c),
				" ",
				FToStr(d),
				" ",
				FToStr(e),
				" ",
				FToStr(f),
				" cm\r\n"};
			AddContentStream(PageIndex, string.Concat(InsERT));
		}

		/// <summary>
		/// Each 0–255 channel becomes a fraction with eight decimals, so 255 becomes 1.00000000 and
		/// 0 becomes 0.00000000. RG sets the stroke colour and rg the fill colour.
		/// </summary>
		public void SetStrokeColor(int PageIndex, Color StrokeColor)
		{
			byte R = StrokeColor.R;
			byte G = StrokeColor.G;
			byte B = StrokeColor.B;
			string[] InsERT = {FToStr((float) (R / 255d), "0.00000000"),
				" ",
				FToStr((float) (G / 255d), "0.00000000"),
				" ",
				FToStr((float) (B / 255d), "0.00000000"),
				" RG\r\n"};
			AddContentStream(PageIndex, string.Concat(InsERT));
		}

		public void SetFillColor(int PageIndex, Color FillColor)
		{
			byte R = FillColor.R;
			byte G = FillColor.G;
			byte B = FillColor.B;
			string[] InsERT = {FToStr((float) (R / 255d), "0.00000000"),
				" ",
				FToStr((float) (G / 255d), "0.00000000"),
				" ",
				FToStr((float) (B / 255d), "0.00000000"),
				" rg\r\n"};
			AddContentStream(PageIndex, string.Concat(InsERT));
		}

		public void SetLineCap(long PageIndex, int CapStyle)
		{
			AddContentStream((int) PageIndex, Convert.ToString(CapStyle) + " J\r\n");
		}

		public void SetLineDash(long PageIndex, float UnitsOn)
		{
			SetLineDash(PageIndex, UnitsOn, -1f, 0.0f);
		}

		public void SetLineDash(long PageIndex, float UnitsOn, float UnitsOff)
		{
			SetLineDash(PageIndex, UnitsOn, UnitsOff, 0.0f);
		}

		/// <summary>
		/// UnitsOn 0 gives an empty array (a solid line), and UnitsOff -1 leaves out the second
		/// number. For example, SetLineDash(p, 3) writes "[3]0 d" and SetLineDash(p, 3, 2) writes
		/// "[3 2]0 d".
		/// </summary>
		public void SetLineDash(long PageIndex, float UnitsOn, float UnitsOff, float Phase)
		{
			AddContentStream((int) PageIndex, Convert.ToString("[" + Interaction.IIf(UnitsOn == 0.0f, "", FToStr(UnitsOn)) + (Interaction.IIf(UnitsOff > -1.0f, " " + FToStr(UnitsOff), "")) + "]" + FToStr(Phase) + " d" + "\r\n"));
		}

		public void SetLineJoin(long PageIndex, int JoinStyle)
		{
			AddContentStream((int) PageIndex, Convert.ToString(JoinStyle) + " j\r\n");
		}

		public void SetLineWidth(long PageIndex, float Width)
		{
			AddContentStream((int) PageIndex, FToStr(Width) + " w\r\n");
		}

		public void StartPath(long PageIndex, float x, float y)
		{
			AddContentStream((int) PageIndex, FToStr(x) + " " + FToStr(y) + " m\r\n");
		}

		private void StreamString(Stream FS, string Str)
		{
			byte[] StrBytes = StringToByteArray(Str);
			FS.Write(StrBytes, 0, StrBytes.Length);
		}

		/// <summary>
		/// ISO-8859-1 encodes one byte per character, so the stream lengths that AddContentStream
		/// records are byte counts.
		/// </summary>
		private byte[] StringToByteArray(string StrOrig)
		{
			Encoding ISOEncoding = Encoding.GetEncoding("ISO-8859-1");
			return ISOEncoding.GetBytes(StrOrig);
		}

		public void StrokePath(long PageIndex)
		{
			AddContentStream((int) PageIndex, "S\r\n");
		}

		/// <summary>
		/// These Text methods pass true for IsTextOp, so a BT is inserted automatically if no text
		/// object is open.
		/// </summary>
		public void TextSetCharSpacing(long PageIndex, float Spacing)
		{
			AddContentStream((int) PageIndex, FToStr(Spacing) + " Tc\r\n", true);
		}

		public void TextSetFont(long PageIndex, long Font, float FontSize)
		{
			string FontName = GetFont((int) Font);
			AddContentStream((int) PageIndex, FontName + " " + FToStr(FontSize) + " Tf\r\n", true);
		}

		public void TextSetHorizScaling(long PageIndex, float Scaling)
		{
			AddContentStream((int) PageIndex, FToStr(Scaling) + " Tz\r\n", true);
		}

		public void TextSetLeading(long PageIndex, float Leading)
		{
			AddContentStream((int) PageIndex, FToStr(Leading) + " TL\r\n", true);
		}

		/// <summary>
		/// Writes BT itself as a non-text append (any open text object is closed with ET first),
		/// then marks text as open so later text operators do not add a second BT.
		/// </summary>
		public void TextSetPosition(long PageIndex, float Bottom, float Left)
		{
			string[] InsERT = {"BT\r\n",
				FToStr(Left),
				" ",
				FToStr(Bottom),
				" Td\r\n"};
			AddContentStream((int) PageIndex, string.Concat(InsERT));
			WritingTextObject[(int) PageIndex] = true;
		}

		public void TextSetPositionRelative(long PageIndex, float Up, float Right)
		{
			AddContentStream((int) PageIndex, FToStr(Right) + " " + FToStr(Up) + " Td\r\n", true);
		}

		public void TextSetRenderMode(long PageIndex, long RenderMode)
		{
			AddContentStream((int) PageIndex, Convert.ToString(RenderMode) + " Tr\r\n", true);
		}

		public void TextSetRise(long PageIndex, float Rise)
		{
			AddContentStream((int) PageIndex, FToStr(Rise) + " Ts\r\n", true);
		}

		public void TextSetWordSpacing(long PageIndex, float Spacing)
		{
			AddContentStream((int) PageIndex, FToStr(Spacing) + " Tw\r\n", true);
		}

		public void TextShowLine(long PageIndex, string TextString)
		{
			AddContentStream((int) PageIndex, "(" + EscapePDFString(TextString) + ") Tj\r\n", true);
		}

		/// <summary>
		/// T* moves to the next line using the leading set by TextSetLeading.
		/// </summary>
		public void TextStartNextLine(long PageIndex)
		{
			AddContentStream((int) PageIndex, "T* ", true);
		}

		private void WriteDictionary(Stream FS, PDF_Object CurObject)
		{
			WriteDictionary(FS, CurObject, -1);
		}

		/// <summary>
		/// Index -1 writes the object's main dictionary. A value such as "&lt;&lt;1", that is
		/// "&lt;&lt;" followed by a number, is written as the nested sub-dictionary at that index
		/// rather than as literal text.
		/// </summary>
		private void WriteDictionary(Stream FS, PDF_Object CurObject, long SubDictionaryIndex)
		{
			PDF_Dictionary pDictionary;
			if ((SubDictionaryIndex == -1L))
				pDictionary = CurObject.Dictionary;
			else
				pDictionary = CurObject.SubDictionaries[(int) SubDictionaryIndex];
			StreamString(FS, "<< ");
			if ((pDictionary.EntryCount != 0L))
			{
				PDF_Dictionary SwitchExpr1 = pDictionary;
				long UB = SwitchExpr1.EntryCount - 1;
				for (long i = 0L; (i <= UB); i++)
				{
					if ((SwitchExpr1.Entry[(int) i].Value.Length > 2 && Operators.CompareString(SwitchExpr1.Entry[(int) i].Value.Substring(0, 2), "<<", false) == 0 & Versioned.IsNumeric(SwitchExpr1.Entry[(int) i].Value.Substring(2))))
					{
						StreamString(FS, SwitchExpr1.Entry[(int) i].Key + " ");
						WriteDictionary(FS, CurObject, Conversions.ToInteger(SwitchExpr1.Entry[(int) i].Value.Substring(2)));
					}
					else
						StreamString(FS, SwitchExpr1.Entry[(int) i].Key + " " + SwitchExpr1.Entry[(int) i].Value + "\r\n");
				}
				SwitchExpr1 = null;
			}
			StreamString(FS, ">>\r\n");
		}

		private void WriteEOF(Stream FS)
		{
			StreamString(FS, "startxref\r\n" + Convert.ToString(PDFDoc.XRefOffset) + "\r\n" + "%%EOF");
		}

		private void WriteHeader(Stream FS)
		{
			StreamString(FS, "%PDF-1.4\r\n\r\n");
		}

		/// <summary>
		/// The current stream position is saved as the object's byte offset before anything is
		/// written, and WriteXRef later lists it. The stream chunks are written in the order they
		/// were appended.
		/// </summary>
		private void WriteObject(Stream FS, PDF_Object CurObject)
		{
			PDF_Object pCurObject = CurObject;
			pCurObject.ByteOffset = (int) FS.Position;
			StreamString(FS, Convert.ToString(pCurObject.Index) + " 0 obj\r\n");
			WriteDictionary(FS, CurObject);
			if ((pCurObject.StreamLength > 0L))
			{
				StreamString(FS, "stream\r\n");
				PDF_Object SwitchExpr1 = pCurObject;
				long UB = SwitchExpr1.StreamCount - 1;
				for (long i = 0L; (i <= UB); i++)
					FS.Write(SwitchExpr1.Streams[(int) i].Stream, 0, SwitchExpr1.Streams[(int) i].Stream.Length);
				StreamString(FS, "endstream\r\n");
			}
			StreamString(FS, "endobj\r\n\r\n");
			pCurObject = null;
		}

		/// <summary>
		/// The order matters: objects must be written before the cross-reference table so their
		/// offsets are known, and the table before the end marker so its offset is known. The info
		/// entry 7 gets the current time formatted as yyyyMMddHHmmss. The method returns 0.
		/// </summary>
		public int WritePDF(Stream FS)
		{
			PDFDoc.Objects[PDFDoc.InfoIndex].Dictionary.Entry[7].Value = "(D:" + DateTime.Now.ToString("yyyyMMddHHmmss") + "-07'00')";
			WriteHeader(FS);
			long UB = PDFDoc.ObjectCount - 1;
			for (long i = 0L; (i <= UB); i++)
				WriteObject(FS, PDFDoc.Objects[(int) i]);
			WriteXRef(FS);
			WriteTrailer(FS);
			WriteEOF(FS);
			return 0;
		}

		private void WriteTrailer(Stream FS)
		{
			PDF_Document pdfDoc = PDFDoc;
			StreamString(FS, "trailer\r\n<< ");
			// /Size counts the free entry 0 as well, so three objects give 4.
			StreamString(FS, "/Size " + Convert.ToString(pdfDoc.ObjectCount + 1) + "\r\n");
			StreamString(FS, "/Root " + Convert.ToString(pdfDoc.CatalogIndex + 1) + " 0 R\r\n");
			StreamString(FS, "/Info " + Convert.ToString(pdfDoc.InfoIndex + 1) + " 0 R\r\n");
			StreamString(FS, ">>\r\n\r\n");
			pdfDoc = null;
		}

		/// <summary>
		/// Records where the table starts for startxref. It then writes the free entry for object 0
		/// followed by one in-use line per object in array order, each a ten-digit zero-padded byte
		/// offset with generation 00000.
		/// </summary>
		private void WriteXRef(Stream FS)
		{
			PDF_Document pdfDoc = PDFDoc;
			pdfDoc.XRefOffset = (int) FS.Position;
			StreamString(FS, "xref\r\n0 " + Convert.ToString(pdfDoc.ObjectCount + 1) + "\r\n");
			StreamString(FS, "0000000000 65535 f\r\n");
			long UB = pdfDoc.ObjectCount - 1;
			for (long i = 0L; (i <= UB); i++)
				StreamString(FS, Strings.Format(pdfDoc.Objects[(int) i].ByteOffset, "0000000000") + " 00000 n\r\n");
			StreamString(FS, "\r\n");
			pdfDoc = null;
		}

		#endregion

	}
}
