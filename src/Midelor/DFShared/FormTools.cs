using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using Midelor.DFShared.Units;

namespace Midelor.DFShared
{
	public static class FormTools
	// FormTools is a static class
	// FormTools does NOT inherit from Form
	// This is a set of static tool functions
	{
		private const int WS_POPUP = unchecked((int)0x80000000);
		private const int WM_USER = 0x0400;
		private const int SWP_NOSIZE = 0x0001;
		private const int SWP_NOMOVE = 0x0002;
		private const int SWP_NOACTIVATE = 0x0010;
		private const int SWP_NOZORDER = 0x0004;
		[System.Runtime.InteropServices.DllImport("User32", EntryPoint = "SetWindowPos", SetLastError = true)]
		public static extern Int32 SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, Int32 X, Int32 Y, Int32 cx, Int32 cy, Int32 uFlags);

		static ArrayList myFontCache = new ArrayList();
		/// <summary>
		/// This is used to return translated strings for enumerations. The named resources are EnumName_EnumValueName. 
		/// </summary>
		/// <param name="value">the enum to look up</param>
		/// <param name="resourceMgr">resource manager from the resources file just sitting at the project folder root level</param>
		/// <param name="resourceCulture">Culture indicating which language is to be used</param>
		/// <returns></returns>
		public static string GetEnumString(Enum value, System.Resources.ResourceManager resourceMgr, CultureInfo resourceCulture)
		{
			// The key is TypeName_ValueName, for example "Modality_Modal". ResourceManager returns
			// null when the key is missing for that culture and its fallbacks.
			string key = resourceMgr.GetString(EnumStringID(value), resourceCulture);
			return key;
		}
		/// <summary>
		/// Builds the enum ID for any enum. This is used to automatically generate a key for resource file translations.
		/// </summary>
		/// <param name="val">the enum value to look up</param>
		/// <returns></returns>
		private static string EnumStringID(Enum val)
		{
			string typeName = val.GetType().Name;
			// For a [Flags] value that combines several members, ToString gives "A, B", so the key
			// becomes "Type_A, B".
			return typeName + "_" + val.ToString();
		}
		public static Font GetFont(string name, float size, FontStyle style)
		{
			// generally, we will need a small number of fonts to cover our needs on any given form.
			// Earlier versions of the program created a new font instance every time we needed it,
			// which leads to a memory leak (exception) for certain things that update constantly.
			// This caching function gets an existing font if possible, or creates a new one.
			// If the cache gets too big, we clear it out and start over with a new cache.
			// The goal of implementing this is to enable calling the font generation function 
			// from a function that fires on all controls within the form.

			if (myFontCache.Count > 50)
			{
				myFontCache.Clear();
			}
			Font foundFont = null, thisFont;
			foreach (Font f in myFontCache)
			{
				// Lookup is by name, exact float size and style together. A size of 9.75 will not
				// reuse a cached 9.7 font.
				if (name == f.Name && size == f.Size && style == f.Style)
				{
					foundFont = f;
					break;
				}
			}
			// if the font wasn't found, create a new one
			if (foundFont == null)
			{
				thisFont = new Font(name, size, style);
				myFontCache.Add(thisFont);
				return thisFont;
			}
			return foundFont;
		}

		public static void SetControlAppearance(Control ctrl, bool enabled, bool visible, bool bold)
		{
			if (!enabled)
			{
				// Disabled controls are never shown bold, whatever the caller asks.
				bold = false;
			}
			// This builds its own Font instead of going through GetFont, so every call allocates a
			// new font.
			Font myFont = new Font(ctrl.Font.Name, ctrl.Font.Size,
				SetOrClearFontStyleFlags(ctrl.Font.Style, FontStyle.Bold, bold));
			ctrl.Font = myFont;
			ctrl.Visible = visible;
			ctrl.Enabled = enabled;
		}

		// this is used to set the valid correct bold based on whether a field is required or not
		// which in turn is used to visually indicate to the user what is required and what isn't
		public static void SetBold(Control ctrl, bool bold)
		{
			ctrl.Font = FormTools.SetBold(ctrl.Font, bold);
		}

		// this is used to set the valid correct bold based on whether a field is required or not
		// which in turn is used to visually indicate to the user what is required and what isn't
		public static Font SetBold(Font baseFont, bool bold)
		{
			// Goes through the cache, so calling SetBold repeatedly on many controls reuses one
			// Font per name/size/style.
			Font newFont = FormTools.GetFont(
				baseFont.Name,
				baseFont.Size,
				FormTools.SetOrClearFontStyleFlags(baseFont.Style, FontStyle.Bold, bold));
			return newFont;
		}

		private static FontStyle SetOrClearFontStyleFlags(FontStyle baseStyle, FontStyle flags, bool turnFlagsOn)
		{
			FontStyle newStyle;
			if (turnFlagsOn)
			{
				newStyle = FormTools.SetFontStyleFlags(baseStyle, flags);
			}
			else
			{
				newStyle = FormTools.ClearFontStyleFlags(baseStyle, flags);
			}
			return newStyle;
		}
		public static FontStyle SetFontStyleFlags(FontStyle baseStyle, FontStyle flags)
		{
			FontStyle newStyle = baseStyle | flags;
			return newStyle;
		}

		public static FontStyle ClearFontStyleFlags(FontStyle baseStyle, FontStyle flags)
		{
			FontStyle newStyle = baseStyle & ~flags;
			return newStyle;
		}

		// this will search all descendants, and is used to find a single
		// control with it's key property set to key
		public static Control FindControl(Control parent, string key)
		{
			Control[] foundControls = parent.Controls.Find(key, true);
			// GetUpperBound(0) is -1 when nothing matches and above 0 when several descendants
			// share the key, so null comes back both when there is no match and when there are
			// duplicates. Only a single unique match is returned.
			if (foundControls.GetUpperBound(0) == 0)
			{
				return foundControls[0];
			}
			return null;
		}


		public static ArrayList GetChildControls(Control parent, bool recursive)
		{
			ArrayList controlList = new ArrayList();
			controlList.AddRange(parent.Controls);
			if (recursive)
			{
				foreach (Control ctrl in parent.Controls)
				{
					controlList.AddRange(GetChildControls(ctrl, true));
				}
			}
			return controlList;
		}

		public static TreeNode FindTreeNode(System.Windows.Forms.TreeView tree, string nodeKey)
		{
			TreeNode foundNode = null;
			TreeNode[] foundNodes = tree.Nodes.Find(nodeKey, true);
			// Same uniqueness rule as FindControl: no match or several nodes with this key both
			// return null.
			if (foundNodes.GetUpperBound(0) == 0)
			{
				foundNode = foundNodes[0];
			}
			return foundNode;
		}
		public static void Show(Form frm, Form parent, Boolean keepOnTopOfParent)
		{
			frm.ShowInTaskbar = true;
			if (parent != null) frm.Icon = parent.Icon;

			if (keepOnTopOfParent)
			{
				frm.Owner = parent;
				frm.Show(parent);
			}
			else
			{
				frm.Show(parent);
			}
		}
		// This is the ShowDialog overload where you choose what the dialog inherits from the parent's background
		// (nothing, its color, or its background image)
		public static DialogResult ShowDialog
		(
			Form frm, 
			Control parent, 
			InheritParentBkgrnd inherit,
			Modality mode
		)
		{
			// first, determine what to send to the ShowDialog method...
			// if the parent is using a background image
			// then we will use that image
			// otherwise, we will send an empty image 
			// and a color set to paint behind that empty image
			if (inherit == InheritParentBkgrnd.BgImage)
			{
				return ShowDialogWithParentBackgroundImage(frm, parent, false, mode);
			}
			if (inherit == InheritParentBkgrnd.BgColor)
			{
				return ShowDialogWithParentBackgroundColor(frm, parent, false, mode);
			}
			// With no inheritance the dialog keeps its own BackColor, and no image is passed.
			return ShowDialog(frm, parent, false, null, frm.BackColor, mode);
		}

		// This is the ShowDialog overload to use when you need to specify modality (If Modal = false, the dialog will be shown non-modal)
		public static DialogResult ShowDialog
		(
			Form frm, 
			Control parent,
			bool UseParentBackgroundImage,
			Modality mode
		)
		{
			if (UseParentBackgroundImage)
			{
				return ShowDialogWithParentBackgroundImage(frm, parent, false, mode);
			}
			return ShowDialogWithParentBackgroundColor(frm, parent, false, mode);
		}
		// This is the ShowDialog overload to use when you need to specify modality (If Modal = false, the dialog will be shown non-modal)
		public static DialogResult ShowDialog
		(
			Form frm,
			Control parent,
			Modality mode
		)
		{
			return ShowDialogWithParentBackgroundColor(frm, parent, false, mode);
		}
		// This is the general ShowDialog overload to use when a form is created that might be shown with the parent
		// using either a background image or simply a background color (and an average of the image is taken to 
		// come up with a color to paint the form in the latter case)
		public static DialogResult ShowDialog(Form frm, Control parent)
		{
			return ShowDialogWithParentBackgroundColor(frm, parent, false, Modality.Modal);
		}
		// This is the ShowDialog overload that will automatically take into account that the parent form may have a 
		// background image (in some cases, black-screens) that may be so dark, that the dialog won't even be visible.
		// If a background image is set, take that image,
		// else use the parent's best-fit background color.
		// An OK button is added when addOKButton is set.
		public static DialogResult ShowDialogWithParentBackgroundImage(Form frm, Control parent, bool addOKButton, Modality mode)
		{
			if (parent.BackgroundImage != null)
			{
				// frm.BackColor is kept as the colour painted behind the parent's image.
				return ShowDialog(frm as Form, parent, addOKButton, parent.BackgroundImage, frm.BackColor, mode);
			}
			return ShowDialogWithParentBackgroundColor(frm, parent, addOKButton, mode);
		}
		// This is the ShowDialog overload that will use the parent's best-fit color to paint behind the dialog
		public static DialogResult ShowDialogWithParentBackgroundColor(Form frm, Control parent, bool addOKButton)
		{
			return ShowDialogWithParentBackgroundColor(frm, parent, addOKButton, Modality.Modal);
		}
		// This is the ShowDialog overload that will use the parent's best-fit color to paint behind the dialog
		public static DialogResult ShowDialogWithParentBackgroundColor(Form frm, Control parent, bool addOKButton, Modality mode)
		{
			return ShowDialog(frm as Form, parent, addOKButton, null, GetBackgroundColorAverage(parent), mode);
		}

		public static Color GetBackgroundColorAverage(Control ctrl)
		{
			Color bgColor = ctrl.BackColor;
			if (ctrl.BackgroundImage != null)
			{
				bgColor = GetImageColorAvg(ctrl.BackgroundImage);
			}
			return bgColor;

		}
		// This is the ShowDialog overload that actually does the work - and is called by all of the other ShowDialog forms
		public static DialogResult ShowDialog
		(
			Form frm,
			Control parent,
			bool addOKButton,
			Image backgroundImage,
			Color backColor,
			Modality mode
		)
		{
			// this is the most generic ShowDialog overload - all other ShowDialog methods are compatible with this one
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.AutoScroll = false;
			if (backgroundImage != null)
			{
				frm.BackgroundImage = backgroundImage;
				// The image is laid out the same way as on the parent, so a tiled or stretched
				// backdrop looks alike on both.
				frm.BackgroundImageLayout = parent.BackgroundImageLayout;
			}
			frm.ForeColor = parent.ForeColor;
			frm.BackColor = backColor;
			// For non-modal display, FormTools.Show runs after this and sets ShowInTaskbar back to
			// true.
			frm.ShowInTaskbar = false;
			if (parent as Form != null)
			{
				frm.Icon = (parent as Form).Icon;
			}
			// set the backcolor of labels, panels and similar controls on the form to be transparent
			foreach (Control ctrl in frm.Controls)
			{
				// These container and label-like types let the dialog background show through.
				// Other enabled controls keep their own BackColor, and disabled ones take the form
				// colour.
				if (ctrl as Label != null ||
					ctrl as Panel != null ||
					ctrl as GroupBox != null ||
					ctrl as Button != null ||
					ctrl as CheckBox != null ||
					ctrl as TabControl != null
					)
				{
					ctrl.BackColor = Color.Transparent;
				}
				else if (!ctrl.Enabled)
				{
					ctrl.BackColor = frm.BackColor;
				}
			}
			// An existing control named btnOK stops a second one being added, so repeated calls on
			// the same form do not stack buttons.
			if (addOKButton && !frm.Controls.ContainsKey("btnOK"))
			{
				// add an OK button
				Button btnOK = new Button();
				// Width is the outer form width, and Y equals ClientSize.Height. The button
				// starts at the bottom edge of the client area, which is then grown to fit it.
				btnOK.Location = new Point(frm.Width - btnOK.Width - 10, frm.ClientSize.Height);
				btnOK.Text = ResourcesMain.OK;
				btnOK.Name = "btnOK";
				frm.Controls.Add(btnOK);
				SizeToFitContents(frm);
				btnOK.BringToFront();
				frm.AcceptButton = btnOK;
				btnOK.Click += new EventHandler(OKClicked);
			}
			if (mode == Modality.Modal)
			{
				return frm.ShowDialog(parent);
			}
			else
			{
				// The non-modal path uses the Form that holds parent as the owner.
				FormTools.Show(frm, parent as Form ?? parent.FindForm(), mode == Modality.KeepOnTopOfParent);
				// Non-modal display returns at once with OK. The real outcome is not known yet at
				// this point.
				return DialogResult.OK;
			}
		}
		#region "Colors and painting"
		// This function handles setting material colors, font colors, according to state of enabled or diabled
		// based on another control's colors.
		// If you want the control to have the same background color as another (say, used to paint a background image
		// which has the same average color throughout), set lightenTextBackground to false
		// If you want the forecolor of the control to match the forecolor of the source (say, when you want all text
		// everywhere to appear in the same color unless something is emphasized), set insureTextContrast to false
		/// <summary>
		/// Gives a control and its children (all descendants when recursive) the settings' text
		/// colour; edit fields also take the form colours only when UseFormColorsForEditFields is set.
		/// </summary>
		public static void SetAllControlColors(Control ctrl, DisplaySettings settings, bool recursive)
		{
			if (Util.IsNull(settings))
				return;
			ArrayList controls = GetChildControls(ctrl, recursive);
			controls.Add(ctrl);
			foreach (Control c in controls)
			{
				if (c is TextBoxBase || c is ComboBox || c is ListControl)
				{
					if (settings.UseFormColorsForEditFields)
					{
						c.BackColor = settings.BackColor;
						c.ForeColor = settings.ForeColor;
					}
				}
				else
				{
					c.ForeColor = settings.ForeColor;
				}
			}
		}
		public static void SetMatchingControlColors(Control ctrlToSet, Control ctrlSource, bool lightenTextBackground, bool insureTextContrast)
		{
			ColorScheme scheme = GetColorScheme(ctrlSource, lightenTextBackground, insureTextContrast);
			SetControlColors(ctrlToSet, scheme);
		}
		public static void SetControlColors(Control ctrlToSet, ColorScheme scheme)
		{
			if (ctrlToSet.BackColor != Color.FromKnownColor(KnownColor.Transparent))
			{
				if (ctrlToSet.Enabled)
				{
					ctrlToSet.BackColor = scheme.BackColor;
				}
				else
				{
					ctrlToSet.BackColor = scheme.BackColorDisabled;
				}
			}
			if (ctrlToSet.BackColor.Equals(Color.FromKnownColor(KnownColor.Transparent)))
			{
				ctrlToSet.ForeColor = scheme.ForeColorTransparent;
			}
			else
			{
				if (ctrlToSet.Enabled)
				{
					ctrlToSet.ForeColor = scheme.ForeColor;
				}
				else
				{
					ctrlToSet.ForeColor = scheme.ForeColorDisabled;
				}
			}
		}
		public struct ColorScheme
		{
			public Color ForeColor;
			public Color BackColor;
			public Color ForeColorDisabled;
			public Color BackColorDisabled;
			public Color ForeColorTransparent;
		}
		public static ColorScheme GetColorSchemeDefault(System.Windows.Forms.Control parent)
		{
			ColorScheme scheme = new ColorScheme();
			// sets the "standard" default material colors
			scheme.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
			scheme.ForeColorDisabled = Color.FromKnownColor(KnownColor.ControlDark);
			scheme.ForeColorTransparent = parent.ForeColor;
			scheme.BackColor = Color.FromKnownColor(KnownColor.Window);
			scheme.BackColorDisabled = Color.FromKnownColor(KnownColor.Control);

			return scheme;
		}
		public static ColorScheme GetColorScheme(Control ctrlSource, bool lightenTextBackground, bool insureTextContrast)
		{
			ColorScheme scheme = new ColorScheme();
			// determines the background color based on the color of the control
			// but if the parent of this control (the source) uses a background image,
			// we need to take the average of that image color as the starting point
			Color bgColor = ctrlSource.BackColor;
			if (ctrlSource.BackgroundImage != null)
			{
				bgColor = FormTools.GetBackgroundColorAverage(ctrlSource);
			}
			// the purpose of this is to lighten it so that the actual control's text boxes or other
			// backgrounds (not text, but the areas that usually need to show up on a dark background)
			// will show up
			if (lightenTextBackground)
			{
				scheme.BackColor = ColorHelper.ModifyBrightness(bgColor, 1.3);
			}
			else
			{
				scheme.BackColor = bgColor;
			}
			// we do not lighten the disabled background, in this instance, we have made it possible
			// for the control to have a background image, so material color that only shows up when
			// disabled will be experienced by the user on a background color that matches the background
			// image rather than one that is lightened
			scheme.BackColorDisabled = bgColor;
			// next, let's determine the foreground color
			Color matchColor = ctrlSource.ForeColor;
			if (insureTextContrast)
			{
				// If lightenTextBackground is false, scheme.BackColor is bgColor, and the contrast
				// test compares against it.
				double brightnessDiff = scheme.BackColor.GetBrightness() - ctrlSource.ForeColor.GetBrightness();
				//if the brightness difference is less than 25%, set the forecolor to a very light
				// or a very dark shade, depending on how dark the background is
				if (Math.Abs(brightnessDiff) < 0.25)
				{
					// Gray is 128,128,128, so its brightness is about 0.50. A background below
					// that gets text at brightness 0.95, and anything else gets 0.05.
					bool darkBg = scheme.BackColor.GetBrightness() < Color.FromKnownColor(KnownColor.Gray).GetBrightness();
					matchColor = darkBg ? ColorHelper.SetBrightness(matchColor, .95) : ColorHelper.SetBrightness(matchColor, .05);
				}
			}
			scheme.ForeColor = matchColor;
			scheme.ForeColorDisabled = matchColor;
			scheme.ForeColorTransparent = matchColor;
			return scheme;
		}

		/// <summary>Get the average color of a bitmap</summary>
		/// This full function actually grabs 6 different points and then averages those points
		/// because in a lot of dialogs, the upper left corner and lower right corner are the same
		/// color, and other definining features of the dialog are in the center
		private static Color GetImageColorAvg(Image image)
		{
			// Samples the four corners first and mixes them as left pair, right pair, then both.
			// The two centre-line samples are mixed in last, so they carry as much weight as all
			// four corners together.
			Color color1 = GetImageColorAtPoint(image, 0, 0);
			Color color1b = GetImageColorAtPoint(image, 0, image.Height - 1);
			Color color2 = GetImageColorAtPoint(image, image.Width - 1, 0);
			Color color2b = GetImageColorAtPoint(image, image.Width - 1, image.Height - 1);
			color1 = ColorHelper.MixColors(color1, color1b, ColorHelper.ColorMixMode.Subtractive);
			color1b = ColorHelper.MixColors(color2, color2b, ColorHelper.ColorMixMode.Subtractive);
			color1 = ColorHelper.MixColors(color1, color1b, ColorHelper.ColorMixMode.Subtractive);
			// The centre samples sit at one third and two thirds of the width on the middle row.
			// For a 300x200 image they are (100,100) and (200,100).
			color2 = GetImageColorAtPoint(image, image.Width / 3, image.Height / 2);
			color2b = GetImageColorAtPoint(image, image.Width * 2 / 3, image.Height / 2);
			color1b = ColorHelper.MixColors(color2, color2b, ColorHelper.ColorMixMode.Subtractive);
			color1 = ColorHelper.MixColors(color1, color1b, ColorHelper.ColorMixMode.Subtractive);
			return color1;
		}
		/// <summary>Returns the specified pixel color from an image</summary>
		/// This should work for jpgs, bmps, etc.
		private static Color GetImageColorAtPoint(Image image, int xLoc, int yLoc)
		{
			// A full Bitmap copy is made for every pixel read, so one average makes six copies of
			// the image.
			Bitmap myBmp = new Bitmap(image);
			Color result = myBmp.GetPixel(xLoc, yLoc);
			return result;
		}
		#endregion

		private static void OKClicked(object sender, EventArgs e)
		{
			Control ctrl = sender as Control;
			// The walk starts at the button's parent and stops at the first Form up the chain. A
			// button with no Form ancestor does nothing.
			while (ctrl != null)
			{
				ctrl = ctrl.Parent;
				if (ctrl as Form != null)
				{
					(ctrl as Form).DialogResult = DialogResult.OK;
					(ctrl as Form).Close();
					break;
				}
			}
		}
		private static void CancelClicked(object sender, EventArgs e)
		{
			Control ctrl = sender as Control;
			while (ctrl != null)
			{
				ctrl = ctrl.Parent;
				if (ctrl as Form != null)
				{
					(ctrl as Form).DialogResult = DialogResult.Cancel;
					(ctrl as Form).Close();
					break;
				}
			}
		}
		private static void SizeToFitContents(Control ctrl)
		{
			int maxRight = 0;
			int maxBottom = 0;
			foreach (Control child in ctrl.Controls)
			{
				maxRight = Math.Max(maxRight, child.Right);
				maxBottom = Math.Max(maxBottom, child.Bottom);
			}
			// Leaves a 5-pixel margin right of and below the furthest child. With no children the
			// client size becomes 5x5.
			ctrl.ClientSize = new Size(maxRight + 5, maxBottom + 5);
		}

		public static void ShowError(Exception e, bool closeAfter)
		{
			ShowError(e, null, null, closeAfter);
		}

		public static void ShowError(Exception e, string messageText, string titleText, bool closeAfter)
		{
			Trace.WriteLine(e.Message);
			Trace.WriteLine(e.StackTrace);
			// An empty or missing title is replaced. Fatal wording is used only when the
			// application will exit afterwards.
			if (Util.IsNull(titleText) || titleText.Length == 0)
			{
				titleText = closeAfter ? SharedResources.FatalError : SharedResources.Error;
			}

			ErrorForm frmError = new ErrorForm(e, messageText, titleText);
			// Shown modal with no owner. Exit is only requested after the user closes this window.
			frmError.ShowDialog();
			if (closeAfter)
			{
				Application.Exit();
			}
		}

		//------------------------------------------------------------------
		public static void LoadCountries(System.Windows.Forms.ComboBox pCB)
		{
			//------------------------------------------------------------------
			pCB.Items.Clear();

			pCB.Items.Add("Afghanistan");
			pCB.Items.Add("Albania");
			pCB.Items.Add("Algeria");
			pCB.Items.Add("Andorra");
			pCB.Items.Add("Angola");
			pCB.Items.Add("Antigua & Barbuda");
			pCB.Items.Add("Argentina");
			pCB.Items.Add("Armenia");
			pCB.Items.Add("Australia");
			pCB.Items.Add("Azerbaijan");
			pCB.Items.Add("Bahamas");
			pCB.Items.Add("Bahrain");
			pCB.Items.Add("Bangladesh");
			pCB.Items.Add("Barbados");
			pCB.Items.Add("Belarus");
			pCB.Items.Add("Belgium");
			pCB.Items.Add("Belize");
			pCB.Items.Add("Benin");
			pCB.Items.Add("Bermuda");
			pCB.Items.Add("Bhutan");
			pCB.Items.Add("Bolivia");
			pCB.Items.Add("Bosnia and Herzegovina");
			pCB.Items.Add("Botswana");
			pCB.Items.Add("Brazil");
			pCB.Items.Add("Brunei");
			pCB.Items.Add("Bulgaria");
			pCB.Items.Add("Burkina Faso");
			pCB.Items.Add("Burundi");
			pCB.Items.Add("Cambodia");
			pCB.Items.Add("Cameroon");
			pCB.Items.Add("Canada");
			pCB.Items.Add("Cape Verdi");
			pCB.Items.Add("Cayman Islands");
			pCB.Items.Add("Central African Republic");
			pCB.Items.Add("Chad");
			pCB.Items.Add("Chili");
			pCB.Items.Add("China");
			pCB.Items.Add("Columbia");
			pCB.Items.Add("Comoros");
			pCB.Items.Add("Congo");
			pCB.Items.Add("Costa Rica");
			pCB.Items.Add("Côte d'Ivoire/Ivory Coast");
			pCB.Items.Add("Crotia");
			pCB.Items.Add("Cuba");
			pCB.Items.Add("Cyprus");
			pCB.Items.Add("Czech Republic");
			pCB.Items.Add("Denmark");
			pCB.Items.Add("Djibouti");
			pCB.Items.Add("Dominica");
			pCB.Items.Add("Dominican Republic");
			pCB.Items.Add("Ecuador");
			pCB.Items.Add("Egypt");
			pCB.Items.Add("El Salvador");
			pCB.Items.Add("Equatorial Guinea");
			pCB.Items.Add("Eritrea");
			pCB.Items.Add("Estonia");
			pCB.Items.Add("Ethiopia");
			pCB.Items.Add("Fiji");
			pCB.Items.Add("Finland");
			pCB.Items.Add("France");
			pCB.Items.Add("Gabon");
			pCB.Items.Add("Gambia");
			pCB.Items.Add("Georgia");
			pCB.Items.Add("Germany");
			pCB.Items.Add("Ghana");
			pCB.Items.Add("Gibraltar");
			pCB.Items.Add("Greece");
			pCB.Items.Add("Grenada");
			pCB.Items.Add("Guatemala");
			pCB.Items.Add("Guinea");
			pCB.Items.Add("Guinea-Bissau");
			pCB.Items.Add("Guyana");
			pCB.Items.Add("Haita");
			pCB.Items.Add("Honduras");
			pCB.Items.Add("Hong Kong");
			pCB.Items.Add("Hungary");
			pCB.Items.Add("Iceland");
			pCB.Items.Add("India");
			pCB.Items.Add("Indonesia");
			pCB.Items.Add("Iran");
			pCB.Items.Add("Iraq");
			pCB.Items.Add("Ireland");
			pCB.Items.Add("Israel");
			pCB.Items.Add("Italy");
			pCB.Items.Add("Jamaica");
			pCB.Items.Add("Japan");
			pCB.Items.Add("Jordan");
			pCB.Items.Add("Kazakstan");
			pCB.Items.Add("Kenya");
			pCB.Items.Add("Kiribati");
			pCB.Items.Add("Korea North");
			pCB.Items.Add("Kuwait");
			pCB.Items.Add("Kyrgyzstan");
			pCB.Items.Add("Laos");
			pCB.Items.Add("Latvia");
			pCB.Items.Add("Lebanon");
			pCB.Items.Add("Lesotho");
			pCB.Items.Add("Liberia");
			pCB.Items.Add("Libya");
			pCB.Items.Add("Liechtenstein");
			pCB.Items.Add("Lithuania");
			pCB.Items.Add("Luxembourg");
			pCB.Items.Add("Macedonia");
			pCB.Items.Add("Madagascar");
			pCB.Items.Add("Malawi");
			pCB.Items.Add("Malaysia");
			pCB.Items.Add("Maldives");
			pCB.Items.Add("Mali");
			pCB.Items.Add("Malta");
			pCB.Items.Add("Marshall Islands");
			pCB.Items.Add("Mauritania");
			pCB.Items.Add("Mauritius");
			pCB.Items.Add("Mexico");
			pCB.Items.Add("Micronesia");
			pCB.Items.Add("Moldavo");
			pCB.Items.Add("Monaco");
			pCB.Items.Add("Mongolia");
			pCB.Items.Add("Morocco");
			pCB.Items.Add("Mozambique");
			pCB.Items.Add("Myanmar (Burma)");
			pCB.Items.Add("Namibia");
			pCB.Items.Add("Nauru");
			pCB.Items.Add("Nepal");
			pCB.Items.Add("New Zealand");
			pCB.Items.Add("Nicaragua");
			pCB.Items.Add("Niger");
			pCB.Items.Add("Nigeria");
			pCB.Items.Add("Norway");
			pCB.Items.Add("Oman");
			pCB.Items.Add("Pakistan");
			pCB.Items.Add("Palau");
			pCB.Items.Add("Panama");
			pCB.Items.Add("Papua New Guinea");
			pCB.Items.Add("Paraguay");
			pCB.Items.Add("Peru");
			pCB.Items.Add("Philippines");
			pCB.Items.Add("Poland");
			pCB.Items.Add("Portugal");
			pCB.Items.Add("Qatar");
			pCB.Items.Add("Romania");
			pCB.Items.Add("Russia");
			pCB.Items.Add("Rwanda");
			pCB.Items.Add("Saint Kitts and Nevis");
			pCB.Items.Add("Saint Lucia");
			pCB.Items.Add("Saint Vincent & Grenadines");
			pCB.Items.Add("San Marino");
			pCB.Items.Add("Sao Tome and Principe");
			pCB.Items.Add("Saudi Arabia");
			pCB.Items.Add("Senegal");
			pCB.Items.Add("Seychelles");
			pCB.Items.Add("Sierra Leone");
			pCB.Items.Add("Singapore");
			pCB.Items.Add("Slovakia");
			pCB.Items.Add("Slovenia");
			pCB.Items.Add("Solomon Islands");
			pCB.Items.Add("Somalia");
			pCB.Items.Add("South Africa");
			pCB.Items.Add("South Korea");
			pCB.Items.Add("Spain");
			pCB.Items.Add("Sri Lanka");
			pCB.Items.Add("Sudan");
			pCB.Items.Add("Surinam");
			pCB.Items.Add("Swaziland");
			pCB.Items.Add("Swedan");
			pCB.Items.Add("Switzerland");
			pCB.Items.Add("Syria");
			pCB.Items.Add("Taiwan");
			pCB.Items.Add("Tajikistan");
			pCB.Items.Add("Tanzania");
			pCB.Items.Add("Thailand");
			pCB.Items.Add("The Netherlands");
			pCB.Items.Add("Togo");
			pCB.Items.Add("Tonga");
			pCB.Items.Add("Trinidad and Tobago");
			pCB.Items.Add("Tunisia");
			pCB.Items.Add("Turkey");
			pCB.Items.Add("Turkmenistan");
			pCB.Items.Add("Tuvalu");
			pCB.Items.Add("Uganda");
			pCB.Items.Add("Ukraine");
			pCB.Items.Add("United Arab Emirates");
			pCB.Items.Add("United Kingdom");
			pCB.Items.Add("United States");
			pCB.Items.Add("Uruguay");
			pCB.Items.Add("Uzbekistan");
			pCB.Items.Add("Vanuatu");
			pCB.Items.Add("Vatican City State");
			pCB.Items.Add("Venezuela");
			pCB.Items.Add("Vietnam");
			pCB.Items.Add("Virgin Islands, U.K.");
			pCB.Items.Add("Western Samoa");
			pCB.Items.Add("Yemen");
			pCB.Items.Add("Yugoslavia");
			pCB.Items.Add("Zambia");
			pCB.Items.Add("Zimbabwe");
		}

		//------------------------------------------------------------------
		public static void LoadStates(System.Windows.Forms.ComboBox pCB)
		{
			//------------------------------------------------------------------
			pCB.Items.Clear();

			// "Other" is deliberately item 0 so it comes before the alphabetical list.
			pCB.Items.Add("Other");
			pCB.Items.Add("Alabama");
			pCB.Items.Add("Alaska");
			pCB.Items.Add("Alberta");
			pCB.Items.Add("Arizona");
			pCB.Items.Add("Arkansas");
			pCB.Items.Add("British Columbia");
			pCB.Items.Add("California");
			pCB.Items.Add("Colorado");
			pCB.Items.Add("Connecticut");
			pCB.Items.Add("Delaware");
			pCB.Items.Add("District of Columbia");
			pCB.Items.Add("Florida");
			pCB.Items.Add("Georgia");
			pCB.Items.Add("Hawaii");
			pCB.Items.Add("Idaho");
			pCB.Items.Add("Illinois");
			pCB.Items.Add("Indiana");
			pCB.Items.Add("Iowa");
			pCB.Items.Add("Kansas");
			pCB.Items.Add("Kentucky");
			pCB.Items.Add("Louisiana");
			pCB.Items.Add("Maine");
			pCB.Items.Add("Manatoba");
			pCB.Items.Add("Maryland");
			pCB.Items.Add("Massachusetts");
			pCB.Items.Add("Michigan");
			pCB.Items.Add("Minnesota");
			pCB.Items.Add("Mississippi");
			pCB.Items.Add("Missouri");
			pCB.Items.Add("Montana");
			pCB.Items.Add("Nebraska");
			pCB.Items.Add("Nevada");
			pCB.Items.Add("New Brunswick");
			pCB.Items.Add("New Hampshire");
			pCB.Items.Add("New Jersey");
			pCB.Items.Add("New Mexico");
			pCB.Items.Add("New York");
			pCB.Items.Add("Newfoundland");
			pCB.Items.Add("North Carolina");
			pCB.Items.Add("North Dakota");
			pCB.Items.Add("North West Territories");
			pCB.Items.Add("Nova Scotia");
			pCB.Items.Add("Ohio");
			pCB.Items.Add("Oklahoma");
			pCB.Items.Add("Ontario");
			pCB.Items.Add("Oregon");
			pCB.Items.Add("Pennsylvania");
			pCB.Items.Add("Prince Edward Island");
			pCB.Items.Add("Quebec");
			pCB.Items.Add("Rhode Island");
			pCB.Items.Add("Saskatchewan");
			pCB.Items.Add("South Carolina");
			pCB.Items.Add("South Dakota");
			pCB.Items.Add("Tennessee");
			pCB.Items.Add("Texas");
			pCB.Items.Add("Utah");
			pCB.Items.Add("Vermont");
			pCB.Items.Add("Virginia");
			pCB.Items.Add("Washington");
			pCB.Items.Add("West Virginia");
			pCB.Items.Add("Wisconsin");
			pCB.Items.Add("Wyoming");
			pCB.Items.Add("Yukon");
		}

		public static string GetControlLabels(Control ctrl)
		{
			// One line per control, as name, text and width separated by tabs. Lines are
			// CRLF-separated, and each control comes before its children, depth first.
			string labels = ctrl.Name + "\t" + ctrl.Text + "\t" + ctrl.Width;
			foreach (Control child in ctrl.Controls)
			{
				labels += "\r\n" + FormTools.GetControlLabels(child);
			}
			return labels;
		}


		public static string GetControlLabelReplacementCode(Control ctrl, string formName)
		{
			// Produces one C# assignment per control, keyed formName_controlName, with the same
			// depth-first order as GetControlLabels.
			string labels = ctrl.Name + ".Text = SELNEDEX.DFResources." + formName + "_" + ctrl.Name + ";";
			foreach (Control child in ctrl.Controls)
			{
				labels += "\n" + FormTools.GetControlLabelReplacementCode(child, formName);
			}
			return labels;
		}

		public static List<KeyValuePair<String, String>> StringToKeyValuePairs(string stringToSplit, string delimPairPair, string delimNameValue)
		{
			List<KeyValuePair<string, string>> nameValues = new List<KeyValuePair<string, string>>();
			if (Util.IsNotNull(stringToSplit) && Util.IsNotNull(delimNameValue) && Util.IsNotNull(delimPairPair))
			{
				// Empty segments are dropped. Each pair splits at the first name/value delimiter
				// only, so the value may contain further delimiters or be empty.
				string[] pairs = stringToSplit.Split(new string[] { delimPairPair }, StringSplitOptions.RemoveEmptyEntries);
				foreach (string s in pairs)
				{
					if (s.Length > 0 && s.Contains(delimNameValue))
					{
						string name = s.Substring(0, s.IndexOf(delimNameValue));
						string value = s.Substring(name.Length + delimNameValue.Length, s.Length - name.Length - delimNameValue.Length);
						// Example: "a=1;b=x=y;c=;=z;q" with ";" and "=" gives (a,1), (b,x=y) and
						// (c,""). "=z" has no name and "q" has no delimiter, so both are skipped.
						// Duplicate names are all kept.
						if (name.Length > 0)
						{
							nameValues.Add(new KeyValuePair<string, string>(name, value));
						}
					}
				}
			}
			return nameValues;
		}

		public static NameValueCollection StringToNameValueCollection(string stringToSplit, string delimPairPair, string delimNameValue)
		{
			NameValueCollection nameValues = new NameValueCollection();
			if (Util.IsNotNull(stringToSplit) && Util.IsNotNull(delimNameValue) && Util.IsNotNull(delimPairPair))
			{
				string[] pairs = stringToSplit.Split(new string[] { delimPairPair }, StringSplitOptions.RemoveEmptyEntries);
				foreach (string s in pairs)
				{
					if (s.Length > 0 && s.Contains(delimNameValue))
					{
						string name = s.Substring(0, s.IndexOf(delimNameValue));
						string value = s.Substring(name.Length + delimNameValue.Length, s.Length - name.Length - delimNameValue.Length);
						if (name.Length > 0)
						{
							// NameValueCollection.Add appends to an existing name, so a repeated
							// name reads back as comma-joined values.
							nameValues.Add(name, value);
						}
					}
				}
			}
			return nameValues;
		}
		public static Bitmap AutoSizeBitmap(Bitmap OriginalBmp, Size ContainerSize)
		{
			Size ImageSize = FormTools.GetAutoFitDimensions(ContainerSize, OriginalBmp.Size);
			return new Bitmap(OriginalBmp, ImageSize);
		}

		public static Size GetAutoFitDimensions(Size MaxDimensions, Size ImageDimensions)
		{
			int newWidth;
			int newHeight = ImageDimensions.Height;
			newWidth = ImageDimensions.Width;
			// An image that already fits is returned at its own size. Images are never enlarged.
			if (newHeight <= MaxDimensions.Height && newWidth <= MaxDimensions.Width)
			{
				return new Size(newWidth, newHeight);
			}
			// Width is tried first. Example: 800x600 into 400x400 scales by 0.5 to 400x300.
			float scale_factor = (float)MaxDimensions.Width / (float)newWidth;
			if (newHeight * scale_factor <= MaxDimensions.Height)
			{
				newHeight = (int)(newHeight * scale_factor);
				return new Size(MaxDimensions.Width, newHeight);
			}
			// Falls back to fitting by height. Example: 300x900 into 400x400 scales by 0.444 to
			// 133x400, because the int cast truncates.
			scale_factor = (float)MaxDimensions.Height / (float)newHeight;
			newWidth = (int)(newWidth * scale_factor);
			return new Size(newWidth, MaxDimensions.Height);
		}
		public static void CropFormToScreenLimits(Form formToCrop)
		{
			Rectangle wa = Screen.GetWorkingArea(formToCrop);
			// Size is clamped before position, so the shifts below use the cropped size. Example:
			// a form 1200 wide at Left 100 on a 1000-wide area is cut to 1000 and then moved to
			// Left 0.
			if (formToCrop.Width > wa.Width)
			{
				formToCrop.Width = wa.Width;
			}
			if (formToCrop.Height > wa.Height)
			{
				formToCrop.Height = wa.Height;
			}

			if (formToCrop.Left < wa.Left)
			{
				formToCrop.Left = wa.Left;
			}
			if (formToCrop.Right > wa.Right)
			{
				// Moves the form left by the overhang, keeping its width.
				formToCrop.Left -= formToCrop.Right - wa.Right;
			}

			if (formToCrop.Top < wa.Top)
			{
				formToCrop.Top = wa.Top;
			}
			if (formToCrop.Bottom > wa.Bottom)
			{
				formToCrop.Top -= formToCrop.Bottom - wa.Bottom;
			}

		}
		public static bool LaunchContextMenu(Control parent, ContextMenu menu, MouseEventArgs e)
		{
			if (menu == null)
			{
				return false;
			}
			// Only the right button opens the menu. The point is in the parent's client
			// coordinates.
			if (e.Button == MouseButtons.Right)
			{
				Point pt = new Point(e.X, e.Y);
				menu.Show(parent, pt);
				return true;
			}
			return false;
		}

		public static int SetSelectedComboItem(ComboBox cmbo, string text)
		{
			int result = -1;
			if (cmbo != null && text != null)
			{
				for (int i = 0; i < cmbo.Items.Count; i++)
				{
					object s = cmbo.Items[i];
					// Exact, case-sensitive match on each item's ToString, and the first match
					// wins. When nothing matches, -1 is returned and the current selection is left
					// as it was.
					if (text.Equals(s.ToString()))
					{
						result = i;
						cmbo.SelectedIndex = i;
						break;
					}
				}
			}
			return result;
		}
		public static class Bindings
		{
			#region Binding Helper Methods
			public static void BindLength(Length len, TextBox textBox)
			{
				BindTextBoxToDouble(textBox, len, "Value", 3);
			}
			public static void BindLengthUnits(Length len, ComboBox combo)
			{
				combo.DataBindings.Add("SelectedValue", len, "Units");
			}
			// This is the most generic binding, to be used when you have a double value, a string textBox
			// where you show the value in some unit, and maybe you also let the user select units with the
			// combobox. If all three items are there, you use all 3 parameters. However, sometimes you may 
			// not want a combobox.
			public static void BindLength(Length len, TextBox textBox, ComboBox combo)
			{
				BindLength(len, textBox);
				BindLengthUnits(len, combo);
			}
			public static void BindDiameterType(Diameter dia, ComboBox combo)
			{
				combo.DataBindings.Add("SelectedValue", dia, "DiaType");
			}
			public static void BindToNegativeBool(Control ctrl, string ctrlProperty, object obj, string objProperty)
			{
				Binding b = new Binding(ctrlProperty, obj, objProperty);
				b.Format += new ConvertEventHandler(ConverterTools.NegativeBool);
				ctrl.DataBindings.Add(b);
			}
			public static void BindTextBoxToDouble(TextBox textBox, object obj, string propertyName, int precision, bool bShowZeroAsUnspecified)
			{
				//PURPOSE: This avoids the binding for the units text box with writing back
				//to the size object after the UnitDisplayChanged binding has corrected someone's mistake.
				Binding b = new Binding("Text", obj, propertyName);
				// Without this flag no Format handler is attached, so the binding's default
				// double-to-text formatting applies. Precision 0 or less uses the 0-decimal
				// formatter, and precision above 3 uses the 3-decimal one.
				if (bShowZeroAsUnspecified)
				{
					if (precision <= 0)
					{
						b.Format += new ConvertEventHandler(ConverterTools.PositiveDblToString0);
					}
					else if (precision == 1)
					{
						b.Format += new ConvertEventHandler(ConverterTools.PositiveDblToString1);
					}
					else if (precision == 2)
					{
						b.Format += new ConvertEventHandler(ConverterTools.PositiveDblToString2);
					}
					else
					{
						b.Format += new ConvertEventHandler(ConverterTools.PositiveDblToString3);
					}
				}
				b.Parse += new ConvertEventHandler(ConverterTools.StringToDbl);
				textBox.DataBindings.Add(b);
				// Each bind call attaches another GotFocus handler, so binding the same box twice
				// runs ClearUnspecified twice.
				textBox.GotFocus += new EventHandler(ClearUnspecified);
			}
			public static void BindTextBoxToDouble(TextBox textBox, object obj, string propertyName, int precision)
			{
				BindTextBoxToDouble(textBox, obj, propertyName, precision, true);
			}
			public static void BindTextBoxToInt(TextBox textBox, object obj, string propertyName)
			{
				Binding b = new Binding("Text", obj, propertyName);
				b.Format += new ConvertEventHandler(ConverterTools.PositiveIntToString);
				b.Parse += new ConvertEventHandler(ConverterTools.StringToInt);
				textBox.DataBindings.Add(b);
				textBox.GotFocus += new EventHandler(ClearUnspecified);
			}
			public static void ClearUnspecified(object source, EventArgs e)
			{
				TextBox txt = source as TextBox;
				if (txt != null && txt.Text == ResourcesMain.Unspecified)
				{
					txt.Text = "";
				}
			}
			public static void ClearBindings(Control ctrl)
			{
				foreach (Control child in ctrl.Controls)
				{
					// Children are cleared before the control itself.
					ClearBindings(child);
				}
				ctrl.DataBindings.Clear();
			}
		}
		#endregion
		#region Control Synchronization and Bind Helpers
		public static class Synchronization
		{
			public static void GetLength(Length len, TextBox textBox, ComboBox combo)
			{
				GetLength(len, textBox);
				GetLengthUnits(len, combo);
			}
			public static void GetLength(Length len, TextBox textBox)
			{
				// Millimetres and other units are formatted with different precision arguments.
				if (len.Units == LengthUnitType.mm)
				{
					textBox.Text = ConverterTools.PositiveDblToString(len.Value, 0, true);
				}
				else
				{
					textBox.Text = ConverterTools.PositiveDblToString(len.Value, 1, 4, true);
				}
			}
			public static void GetLengthUnits(Length len, ComboBox combo)
			{
				combo.SelectedValue = len.Units;
			}
			public static void GetDiameterType(Diameter dia, ComboBox combo)
			{
				combo.SelectedValue = dia.DiaType;
			}
			public static void GetDiameterUnits(Diameter dia, ComboBox combo)
			{
				combo.SelectedValue = dia.Dia.Units;
			}
			public static void ClearUnspecifiedOnFocus(TextBox textBox)
			{
				textBox.GotFocus += new EventHandler(ClearUnspecified);
			}
			public static void UpdateControlFromDouble(Control ctrl, double value, int precision, bool bShowZeroAsUnspecified)
			{
				ctrl.Text = ConverterTools.PositiveDblToString(value, precision, bShowZeroAsUnspecified);
			}
			public static void UpdateControlFromDouble(Control ctrl, double value, int precision)
			{
				UpdateControlFromDouble(ctrl, value, precision, true);
			}
			public static void UpdateControlFromInt(Control ctrl, int value, bool bShowZeroAsUnspecified)
			{
				ctrl.Text = ConverterTools.PositiveIntToString(value, bShowZeroAsUnspecified);
			}
			//STARTCLEARUNSPECIFIED
			//
			// PURPOSE: When cursor is moved to a text box that contains "Unspecified" (Unspecified_ResourcesMain),
			// set the text box to have an empty string ("")
			//
			//
			public static void ClearUnspecified(object source, EventArgs e)
			{
				Control txt = source as Control;
				if (txt != null)
				{
					bool IsPositiveNumber = ConverterTools.IsPositiveNumber(txt.Text);
					double testNum = ConverterTools.ToDouble(txt.Text);
					// This version also empties text that is not a positive number or is within
					// 0.0001 of zero. It is stricter than Bindings.ClearUnspecified, which only
					// clears the exact Unspecified text.
					if (txt.Text == ResourcesMain.Unspecified || IsPositiveNumber == false || Math.Abs(testNum) < 0.0001)
					{
						txt.Text = "";
					}
				}
			}
			//ENDCLEARUNSPECIFIED
			//STARTFIXINVALIDTEXT
			//
			// PURPOSE: When user leaves a text box that contains a numeric value which is less than 0.0001
			// set the control to be "Unspecified" (Unspecified_ResourcesMain)
			//
			public static void FixInvalidTextOnLeave(TextBox ctrl)
			{
				ctrl.LostFocus += new EventHandler(FixInvalidTextOnLeave);
			}
			public static void FixInvalidTextOnLeave(object source, EventArgs e)
			{
				Control ctrl = source as Control;
				if (ctrl != null)
				{
					// A literal "0" is left as typed. Only other text reading below 0.0001 is
					// replaced.
					if (ConverterTools.ToDouble(ctrl.Text) < 0.0001 && ctrl.Text != ResourcesMain.Unspecified && ctrl.Text != "0")
					{
						ctrl.Text = ResourcesMain.Unspecified;
					}
				}
			}
			//
			// ENDFIXINVALIDTEXT
			//
		}
		#endregion
		#region Control Validation Helpers
		public static class Validation
		{
			//
			// This function sets the correct validation handling of a control,
			// depending on additional properties, or the name of the control
			// it will allow a focus change only if certain conditions are met (usually there is
			// a value present or a choice selected)
			//
			public static void SetValidation(Control cntrl, CancelEventHandler validationFunction)
			{
				// Handlers add up: calling this twice with the same function runs the validation
				// twice.
				cntrl.Validating += new CancelEventHandler(validationFunction);
			}

			//
			// These are validation event handlers that can be used with the SetValidation function (above).
			// If they aren't sufficient, it is possible to pass a parameter to another function to shoe a specific warning message.
			//
			public static void ValidationHandlerPositiveNumber(object sender, CancelEventArgs e)
			{
				Control cntrl = sender as Control;
				if (cntrl != null)
				{
					if (!ConverterTools.IsPositiveNumber(cntrl.Text))
					{
						ValidationShowErrorMsg(ResourcesMain.ValidationWarningPositiveNumber, cntrl, e);
					}
				}
			}

			// don't let the focus leave the textbox until a string value is entered
			public static void ValidationHandlerEmptyString(object sender, CancelEventArgs e)
			{
				Control cntrl = sender as Control;
				if (cntrl != null)
				{
					// Fewer than two characters counts as empty, so a single character is
					// rejected.
					if (cntrl.Text.Length < 2)
					{
						ValidationShowErrorMsg(ResourcesMain.ValidationWarningRequiredField, cntrl, e);
					}
				}
			}
			public static void ValidationHandlerPercentage(object sender, CancelEventArgs e)
			{
				Control cntrl = sender as Control;
				if (cntrl != null)
				{
					string valText = cntrl.Text;
					// The percent sign is stripped and the text trimmed before checking, so "50 %"
					// passes. Valid values run from 0 to 100 inclusive.
					valText = valText.Replace("%", "");
					valText = valText.Trim();
					bool valid = false;
					if (ConverterTools.IsPositiveNumber(valText))
					{
						double val = ConverterTools.ToDouble(valText);
						if (val >= 0 && val <= 100)
						{
							valid = true;
						}
					}
					if (!valid)
					{
						ValidationShowErrorMsg(ResourcesMain.ValidationWarningPercent, cntrl, e);
					}
				}
			}

			// function used with Validation to flag the form, alert the user to the incorrect entry, 
			// and stop the user from changing focus until the entry is corrected
			public static void ValidationShowErrorMsg(string errorMsg, Control cntrl, CancelEventArgs e)
			{
				if (cntrl != null)
				{
					// The message box is skipped while the control has focus, but Cancel is set
					// either way, so focus cannot leave.
					if (!cntrl.Focused)    // do NOT show the message if the user is only hovering the mouse over the control.
						MessageBox.Show(errorMsg);
					e.Cancel = true;
					// from the control, go up the tree to find out if it is part of a tabPage, and if so, bring that tab into focus
					for (Control c = cntrl.Parent; c != null; c = c.Parent)
					{
						TabPage page = c as TabPage;
						if (page != null)
						{
							TabControl cPage = page.Parent as TabControl;
							if (cPage != null)
							{
								cPage.SelectedIndex = cPage.TabPages.IndexOf(page);
							}
						}
					}
					// Text boxes get their whole text selected so the user can retype it. Other
					// controls just receive focus.
					if (cntrl as TextBox != null)
					{
						(cntrl as TextBox).Select(0, cntrl.Text.Length);
					}
					else
					{
						cntrl.Focus();
					}
				}


			}
		}

		#endregion
	}
}
