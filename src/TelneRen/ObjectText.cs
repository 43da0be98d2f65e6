/*
 * Holds a string laid out in a box measured in hundredths of an inch, with a font, a colour and a
 * StringFormat. Render leaves the layout to GDI+ DrawString, but PDFit does the layout itself.
 * WrapText splits the text into lines, PDFLines places each line by the format's alignments, and
 * GetPDFFont picks a PDF base font. Vertical text is laid out in a rotated PDF space, with width
 * and height swapped until the call ends.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using RalnoNex;
using Microsoft.VisualBasic;
namespace TelneRen
{

	#region "ObjectText Class"

	public class ObjectText : PrintObject
	{
		#region "Private Members"

		private string msText;
		private int miX;
		private int miY;
		private int miWidth;
		private int miHeight;
		private Font mfFont;
		private Color mcColor;
		private StringFormat msfFormat;

		#endregion

		#region "Public Properties"

		public string Text
		{
			get
			{
				return msText;
			}
			set
			{
				msText = value;
			}
		}

		public int X
		{
			get
			{
				return miX;
			}
			set
			{
				miX = value;
			}
		}

		public int Y
		{
			get
			{
				return miY;
			}
			set
			{
				miY = value;
			}
		}

		public int Width
		{
			get
			{
				return miWidth;
			}
			set
			{
				miWidth = value;
			}
		}

		public int Height
		{
			get
			{
				return miHeight;
			}
			set
			{
				miHeight = value;
			}
		}

		public Font TextFont
		{
			get
			{
				return mfFont;
			}
			set
			{
				mfFont = value;
			}
		}

		public Color TextColor
		{
			get
			{
				return mcColor;
			}
			set
			{
				mcColor = value;
			}
		}

		public StringFormat TextFormat
		{
			get
			{
				return msfFormat;
			}
			set
			{
				msfFormat = value;
			}
		}

		#endregion

		#region "Public Overrides"

		public override PrintObjectTypes ObjectType
		{
			get
			{
				return PrintObjectTypes.Text;
			}
		}

		public override void Render(Graphics g)
		{
			RectangleF R;

			// Text that is empty or only whitespace draws nothing.
			if (msText.Trim().Length < 1) return;

			R = new RectangleF(miX, miY, miWidth, miHeight);

			g.DrawString(msText, mfFont, new SolidBrush(mcColor), R, msfFormat);
		}

		public override void PDFit(ALVIRIO_PDF HPTPDF, int idxPage)
		{
			int iWidth, iHeight;
			float fX, fY;

			// Check to see if there is any text in the field
			if (msText.Trim().Length < 1) return;

			HPTPDF.SetStrokeColor(idxPage, mcColor);
			HPTPDF.SetFillColor(idxPage, mcColor);

			if ((msfFormat.FormatFlags & StringFormatFlags.DirectionVertical) != 0)
			{
				HPTPDF.TransformSave(idxPage);
				fX = (float)(miX * 0.72);
				fY = (float)(792.0 - (miY) * 0.72);
				// The matrix 0,−1,1,0 turns the space a quarter turn, and the translation keeps
				// the box corner fixed. The point fX,fY maps to (fY + fX − fY, −fX + fY + fX),
				// which is fX,fY again.
				HPTPDF.TransformSet(idxPage, 0.0f, -1.0f, 1.0f, 0.0f, (fX - fY), (fY + fX));

				// Width and height are swapped so that lines wrap and align along the rotated box.
				// The swap is undone after the lines are written.
				iWidth = miWidth;
				miWidth = miHeight;
				miHeight = iWidth;
			}

			// If word wrap is off, write the text as a single line
			if ((msfFormat.FormatFlags & StringFormatFlags.NoWrap) != 0)
			{
				PDFLines(HPTPDF, idxPage, new[] { msText });
			}
			else
			{
				// Wrap the lines into an array
				PDFLines(HPTPDF, idxPage, WrapText());
			}

			if ((msfFormat.FormatFlags & StringFormatFlags.DirectionVertical) != 0)
			{
				HPTPDF.TransformRestore(idxPage);

				iHeight = miWidth;
				miWidth = miHeight;
				miHeight = iHeight;
			}
		}

		private string[] WrapText()
		{
			// WrapText runs only after PDFit has checked that the text is not blank, because the
			// inner loop reads the first character before it tests the length.
			var TextChars = msText.Trim().ToCharArray();
			int chrPtr = 0;
			string sTemp = "";
			bool bStartFlag;
			ArrayList oLines;
			string sWord = "";

			bStartFlag = false;
			oLines = new ArrayList();

			do
			{
				sWord = "";
				do
				{
					// Each chunk is the whitespace before a word plus the word itself. A chunk
					// ends at the first whitespace after a non-whitespace character, so "ab  cd"
					// gives "ab" and then "  cd".
					bStartFlag = !Char.IsWhiteSpace(TextChars[chrPtr]);
					sWord += TextChars[chrPtr];
					chrPtr += 1;
				} while (!(chrPtr >= TextChars.Length || (bStartFlag & Char.IsWhiteSpace(TextChars[chrPtr]))));

				// If the chunk would overflow the width, the line so far is stored and the trimmed
				// chunk starts the next line. A word wider than the box stays whole on its own
				// line.
				if (TextRenderer.MeasureText(sTemp + sWord, mfFont).Width > miWidth)
				{
					if (sTemp.Length > 0) oLines.Add(sTemp);

					sTemp = sWord.Trim();
				}
				else
				{
					sTemp += sWord;
				}

			} while (chrPtr < TextChars.Length);

			// The last, unfinished line is kept too.
			if (sTemp.Length > 0) oLines.Add(sTemp);

            return (string[])oLines.ToArray(typeof(string));
		}

		private void PDFLines(ALVIRIO_PDF HPTPDF, int idxPage, string[] Lines)
		{
			string sLine;
			Size mySize;
			float fX = 0, fY = 0;

			for (int currentLine = 1; currentLine <= Lines.Length; currentLine++)
			{
				sLine = Lines[currentLine - 1].Trim();
				mySize = TextRenderer.MeasureText(sLine, mfFont);

				switch (msfFormat.Alignment)
				{
					case StringAlignment.Far:
						fX = miX + miWidth - mySize.Width;
						break;
					case StringAlignment.Center:
						fX = (float)(miX + (miWidth - mySize.Width) / 2.0d);
						break;
					default:
						fX = miX;
						break;
				}

				switch (msfFormat.LineAlignment)
				{
					case StringAlignment.Far:
						fY = miY + miHeight - mySize.Height * (Lines.Length - currentLine);
						break;
					case StringAlignment.Center:
						fY = (float)(miY + (miHeight - Lines.Length * mySize.Height) / 2.0d + currentLine * mySize.Height);
						break;
					default:
						fY = miY + (mySize.Height * currentLine);
						break;
				}

				if ((msfFormat.FormatFlags & StringFormatFlags.DirectionVertical) != 0)
				{
					fY -= mySize.Height * Lines.Length;
				}

				// AddTextBox takes y before x, both in points. The font size is scaled by 0.72 and
				// rounded, so a size of 10 gives 7.
				HPTPDF.AddTextBox(idxPage, sLine, (float)(792.0d - fY * 0.72d), (float)(fX * 0.72d), GetPDFFont(), (long)Math.Round(mfFont.Size * 0.72));
			}
		}

		private int GetPDFFont()
		{
			bool bBold, bItalic;
			string sFont;

			// Mono names the font it substitutes (Arial is Nimbus Sans there): match the one asked for.
			sFont = mfFont.OriginalFontName ?? mfFont.Name;
			bBold = mfFont.Bold;
			bItalic = mfFont.Italic;

			// Names are matched exactly, including case. Arial maps to Helvetica and Courier New
			// to Courier, each with its bold and italic variants. Symbol and WingDings map to a
			// single face each, and any other name maps to Times.
			switch (sFont)
			{
				case "Arial":
                    if (bBold & bItalic) { return (int)ALVIRIO_PDF.PDF_FONT_CONSTANTS.FONT_HELVETICA_BOLD_OBLIQUE; }
                    else if (bItalic) { return (int)ALVIRIO_PDF.PDF_FONT_CONSTANTS.FONT_HELVETICA_OBLIQUE; }
                    else if (bBold) { return (int)ALVIRIO_PDF.PDF_FONT_CONSTANTS.FONT_HELVETICA_BOLD; }
                    else { return (int)ALVIRIO_PDF.PDF_FONT_CONSTANTS.FONT_HELVETICA; }
                case "Courier New":
                    if (bBold & bItalic) { return (int)ALVIRIO_PDF.PDF_FONT_CONSTANTS.FONT_COURIER_BOLD_OBLIQUE; }
                    else if (bItalic) { return (int)ALVIRIO_PDF.PDF_FONT_CONSTANTS.FONT_COURIER_OBLIQUE; }
                    else if (bBold) { return (int)ALVIRIO_PDF.PDF_FONT_CONSTANTS.FONT_COURIER_BOLD; }
                    else { return (int)ALVIRIO_PDF.PDF_FONT_CONSTANTS.FONT_COURIER; }
                case "Symbol":
                    return (int)ALVIRIO_PDF.PDF_FONT_CONSTANTS.FONT_SYMBOL;
                case "WingDings":
                    return (int)ALVIRIO_PDF.PDF_FONT_CONSTANTS.FONT_ZAPFDINGBATS;
                default:
                    if (bBold & bItalic) { return (int)ALVIRIO_PDF.PDF_FONT_CONSTANTS.FONT_TIMES_BOLD_ITALIC; }
                    else if (bItalic) { return (int)ALVIRIO_PDF.PDF_FONT_CONSTANTS.FONT_TIMES_ITALIC; }
                    else if (bBold) { return (int)ALVIRIO_PDF.PDF_FONT_CONSTANTS.FONT_TIMES_BOLD; }
                    else { return (int)ALVIRIO_PDF.PDF_FONT_CONSTANTS.FONT_TIMES_ROMAN; }
            }
		}

		public override void Offset(int X, int Y)
		{
			miX += X;
			miY += Y;
		}

		public override PrintObject Clone()
		{
			return new ObjectText(this);
		}

		#endregion

		#region "Public Constructor"

		/// <summary>
		/// The clone shares obj's Font and StringFormat objects; only the text, the box and the
		/// colour are its own.
		/// </summary>
		public ObjectText(ObjectText obj)
		{
			msText = obj.msText;
			miX = obj.miX;
			miY = obj.miY;
			miWidth = obj.miWidth;
			miHeight = obj.miHeight;
			mfFont = obj.mfFont;
			mcColor = obj.mcColor;
			msfFormat = obj.msfFormat;
		}

		public ObjectText(string Text, int X, int Y, int Width, int Height, Font TextFont, Color TextColor, StringFormat TextFormat)
		{
			msText = Text;
			miX = X;
			miY = Y;
			miWidth = Width;
			miHeight = Height;
			mfFont = TextFont;
			mcColor = TextColor;
			msfFormat = TextFormat;
		}
		#endregion
	}

	#endregion

}
