// Stands in for the absent native engine behind MellaDex.DFDataBaseAccessor: NativeDataAccess's constructor and
// init, ProductLineSeeder's catalogue reads and DriveCalculator (the design solver), over catalogue.xml in the
// database folder (the program folder). Lengths in inches, speeds in rpm and ft/min, power in hp, forces in lbf.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using MellaDex;
using Belt = ProductLineSeeder.Belt;
using Sheave = ProductLineSeeder.Sheave;

internal unsafe partial class NativeDataAccess
{
	public NativeDataAccess()
	{
		productLineSeeder = new ProductLineSeeder();
		driveCalculator = new DriveCalculator();
	}

	// Loads the catalogue; status: 30/20/10 days or fewer left, -88 expired, -98 unreadable, 0 otherwise.
	internal bool a(string dbPath, string user, string exeVersion, string serviceVersion, string compatVersion, string dfType, bool web, bool oem)
	{
		try
		{
			XmlElement cat = productLineSeeder.Load(Path.Combine(dbPath, "catalogue.xml"));
			string expires = cat.GetAttribute("expires");
			int days = (DateTime.ParseExact(expires, "yyyy-MM-dd", CultureInfo.InvariantCulture) - DateTime.Today).Days;
			status = days < 0 ? -88 : days <= 10 ? 10 : days <= 20 ? 20 : days <= 30 ? 30 : 0;
			SetText(ref dfVersion, cat.GetAttribute("dfversion"));
			SetText(ref dbVersion, cat.GetAttribute("version"));
			SetText(ref dllVersion, cat.GetAttribute("engine"));
			SetText(ref expireDate, expires);
		}
		catch (Exception e) when (e is IOException || e is XmlException || e is FormatException || e is UnauthorizedAccessException)
		{
			status = -98;
		}
		stateFlag = status >= 0;
		return stateFlag;
	}

	private static void SetText(ref NativeHandle* text, string value)
	{
		if (text == null) text = (NativeHandle*)Marshal.AllocHGlobal(IntPtr.Size);
		else Marshal.FreeHGlobal(*(IntPtr*)text);
		*(IntPtr*)text = Marshal.StringToHGlobalUni(value);
	}
}

internal unsafe partial class Module1
{
	// The characters of a text handle that NativeDataAccess.SetText made.
	internal static char* ajb(NativeCharBuffer* text) => (char*)*(IntPtr*)text;
}

internal partial class ProductLineSeeder
{
	internal struct Sheave { public XmlElement X; public string Pn; public double Pd, Od; public int Teeth; }
	internal struct Belt { public string Pn, Short; public double Len, Width, Price, Weight; }

	private XmlElement catalogue;

	internal XmlElement Load(string path)
	{
		XmlDocument doc = new XmlDocument();
		doc.Load(path);
		return catalogue = doc.DocumentElement;
	}

	internal static double N(XmlElement e, string name) => double.TryParse(e.GetAttribute(name), NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : 0;
	internal IEnumerable<XmlElement> All(string name) => catalogue == null ? Enumerable.Empty<XmlElement>() : catalogue.SelectNodes(name).Cast<XmlElement>();
	internal XmlElement Line(string pl, string xs) => All("line").FirstOrDefault(l => l.GetAttribute("name") == pl && l.GetAttribute("xs") == xs);
	internal static bool IsSynch(XmlElement line) => N(line, "pitch") > 0;

	// Pulleys of a line, of one pulley set (catalogue number) or of all when set < 0.
	internal static IEnumerable<Sheave> Sheaves(XmlElement line, int set)
	{
		double pitch = N(line, "pitch"), pdod = N(line, "pdod");
		foreach (XmlElement p in line.SelectNodes("pulley"))
		{
			if (set >= 0 && (int)N(p, "set") != set) continue;
			double size = N(p, "size"), pd = pitch > 0 ? size * pitch / Math.PI : size - pdod;
			yield return new Sheave { X = p, Pn = p.GetAttribute("pn"), Pd = pd, Od = pitch > 0 ? pd - pdod : size, Teeth = pitch > 0 ? (int)size : 0 };
		}
	}

	// Belts of a line; synchronous lengths come in each listed width (inches), priced per inch of width.
	internal static IEnumerable<Belt> Belts(XmlElement line)
	{
		foreach (XmlElement b in line.SelectNodes("belt"))
		{
			string pn = b.GetAttribute("pn");
			string[] widths = b.GetAttribute("widths").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (widths.Length == 0)
				yield return new Belt { Pn = pn, Short = pn, Len = N(b, "len"), Width = 1, Price = N(b, "price"), Weight = N(b, "wt") };
			foreach (string w in widths)
			{
				double width = double.Parse(w, CultureInfo.InvariantCulture);
				yield return new Belt { Pn = pn + "-" + Math.Round(width * 25.4), Short = pn, Len = N(b, "len"), Width = width, Price = N(b, "price") * width, Weight = N(b, "wt") * width };
			}
		}
	}

	internal int a(DSProductLine productLines, bool isEurope, bool secondaryOption, bool isOem, bool noChain)
	{
		DSProductLine.DTProductLineDataTable table = productLines.DTProductLine;
		table.Clear();
		foreach (XmlElement l in All("line"))
		{
			DSProductLine.DTProductLineRow row = table.NewDTProductLineRow();
			row.ProductLine = l.GetAttribute("name");
			row.ProductMarket = l.GetAttribute("market");
			row.CrossSection = l.GetAttribute("xs");
			row.ImageFile = l.GetAttribute("image");
			row.WebSite = l.GetAttribute("web");
			row.IsSynch = IsSynch(l);
			row.IsMetric = l.GetAttribute("metric") == "1";
			row.IsProduction = true;
			row.MaxGrooves = (int)N(l, "grooves");
			row.iNumberofStdPulleys = row.IsSynch ? 0 : l.SelectNodes("pulley").Count;
			row.UseDatumDiameters = !row.IsSynch;
			row.UsePitchAsPreferredDiameter = row.IsSynch;
			table.AddDTProductLineRow(row);
		}
		return table.Rows.Count;
	}

	internal Array a(string market) => All("line").Where(l => l.GetAttribute("market") == market).Select(l => l.GetAttribute("name")).Distinct().ToArray();

	internal bool a(DSProductLine productLines, string pl, string xs, string pm, int ipcat)
	{
		productLines.DTPulleys.Clear();
		productLines.DTBelts.Clear();
		XmlElement line = Line(pl, xs);
		if (line == null) return false;
		foreach (Sheave s in Sheaves(line, ipcat))
		{
			DSProductLine.DTPulleysRow row = productLines.DTPulleys.NewDTPulleysRow();
			row.PartNumber = s.Pn;
			row.Pitch = s.Pd;
			row.Datum = s.Pd;
			row.Outside = s.Od;
			row.Teeth = s.Teeth;
			productLines.DTPulleys.AddDTPulleysRow(row);
		}
		foreach (Belt b in Belts(line))
		{
			DSProductLine.DTBeltsRow row = productLines.DTBelts.NewDTBeltsRow();
			row.DisplayShortPN = b.Short;
			row.Length = b.Len;
			row.Width = b.Width;
			productLines.DTBelts.AddDTBeltsRow(row);
		}
		return true;
	}

	// Pulley sets, "<cross section> Cat <n> <description>", n being the catalogue number.
	internal Array a(string pl, string xs, string pm) => Line(pl, xs)?.SelectNodes("set").Cast<XmlElement>().Select((s, i) => xs + " Cat " + i + " " + s.GetAttribute("name")).ToArray();

	private void ReleaseNativeResources() => catalogue = null;
}

// The design solver: pulley pairs, nearest catalogue belt, belt count, and the catalogue rows they refer to.
internal class DriveCalculator
{
	private static double D(DataRow row, string column) => row.IsNull(column) ? 0 : Convert.ToDouble(row[column]);

	// Open-belt pitch length for centre distance c and pitch diameters d1, d2.
	private static double BeltLength(double c, double d1, double d2) => 2 * c + Math.PI * (d1 + d2) / 2 + (d2 - d1) * (d2 - d1) / (4 * c);

	private static double CenterDistance(double length, double d1, double d2)
	{
		double b = 4 * length - 2 * Math.PI * (d1 + d2);
		return (b + Math.Sqrt(b * b - 32 * (d2 - d1) * (d2 - d1))) / 16;
	}

	private static bool Fits(Sheave s, double known, string type) =>
		known <= 0 || (type == "teeth" ? s.Teeth == (int)known : Math.Abs((type == "outside" ? s.Od : s.Pd) - known) < 0.01);

	internal void a(DSProblemSolution ds, ProductLineSeeder seeder)
	{
		foreach (DSProblemSolution.DriveProblemsRow p in ds.DriveProblems)
		{
			List<DSProblemSolution.DriveSolutionsRow> found = new List<DSProblemSolution.DriveSolutionsRow>();
			foreach (DSProblemSolution.ProblemProductLinesRow pl in p.GetProblemProductLinesRows())
			{
				XmlElement line = seeder.Line(pl.sProductLine, pl.sCrossSection);
				if (line != null) Solve(ds, p, line, found);
			}
			int n = 0;
			foreach (DSProblemSolution.DriveSolutionsRow s in found.OrderBy(s => (double)s["dTotalPrice"]))
			{
				s.iSolutionNumber = ++n;
				ds.DriveSolutions.Rows.Add(s);
			}
		}
	}

	private static void Solve(DSProblemSolution ds, DSProblemSolution.DriveProblemsRow p, XmlElement line, List<DSProblemSolution.DriveSolutionsRow> found)
	{
		bool synch = ProductLineSeeder.IsSynch(line);
		double rpm = D(p, "dDRRPM"), cdMin = D(p, "dMinCenterDistance"), cdMax = D(p, "dMaxCenterDistance"), rim = D(p, "dMaxRimSpeedFPM");
		double target = D(p, "dCenterDistance") >= cdMin && D(p, "dCenterDistance") <= cdMax ? D(p, "dCenterDistance") : (cdMin + cdMax) / 2;
		double sf = D(p, synch ? "dSBSF" : "dVBSF"), design = D(p, "dDRHP") * (sf > 0 ? sf : 1), knownBelt = D(p, "dKnownBeltLength"), knownWidth = synch ? D(p, "dKnownBeltWidthOrRibs") : 0;
		double drWidth = D(p, "dDRMaxWidth"), dnWidth = D(p, "dDNMaxWidth");
		foreach (Sheave dr in ProductLineSeeder.Sheaves(line, (int)D(p, "iDrPulleyCatNumber")))
			foreach (Sheave dn in ProductLineSeeder.Sheaves(line, (int)D(p, "iDnPulleyCatNumber")))
			{
				double dnRpm = rpm * dr.Pd / dn.Pd, speed = Math.PI * dr.Pd * rpm / 12;
				if (dnRpm < D(p, "dDNMinRPM") || dnRpm > D(p, "dDNMaxRPM")) continue;
				if ((D(p, "dDRMaxDia") > 0 && dr.Od > D(p, "dDRMaxDia")) || (D(p, "dDNMaxDia") > 0 && dn.Od > D(p, "dDNMaxDia"))) continue;
				if (rim > 0 && Math.PI * Math.Max(dr.Od * rpm, dn.Od * dnRpm) / 12 > rim) continue;
				if (!Fits(dr, D(p, "dKnownDRDiaOrTeeth"), p["sKnownDRType"] as string) || !Fits(dn, D(p, "dKnownDNDiaOrTeeth"), p["sKnownDNType"] as string)) continue;
				double rating = ProductLineSeeder.N(line, "hp") * speed / 1000, best = double.MaxValue, cd = 0;
				Belt belt = default;
				int count = 0;
				foreach (Belt b in ProductLineSeeder.Belts(line))
				{
					double c = CenterDistance(b.Len, dr.Pd, dn.Pd);
					int n = synch ? (rating * b.Width >= design ? 1 : 0) : (int)Math.Ceiling(design / rating);
					if (double.IsNaN(c) || c <= 0 || n < 1 || n > Math.Max(1, ProductLineSeeder.N(line, "grooves"))) continue;
					if ((knownBelt > 0 && Math.Abs(b.Len - knownBelt) > 0.01) || (knownWidth > 0 && Math.Abs(b.Width - knownWidth) > 0.01) || (cdMax > 0 && (c < cdMin || c > cdMax))) continue;
					if ((drWidth > 0 && Width(line, b, n) > drWidth) || (dnWidth > 0 && Width(line, b, n) > dnWidth)) continue;
					double miss = Math.Abs(c - target) + b.Price * n * 1e-6;
					if (miss < best) { best = miss; belt = b; cd = c; count = n; }
				}
				if (count > 0) found.Add(AddSolution(ds, p, line, dr, dn, belt, count, cd, dnRpm, speed, rating, design, sf, target > 0 ? BeltLength(target, dr.Pd, dn.Pd) : belt.Len));
			}
	}

	private static DSProblemSolution.DriveSolutionsRow AddSolution(DSProblemSolution ds, DSProblemSolution.DriveProblemsRow p, XmlElement line, Sheave dr, Sheave dn,
		Belt belt, int count, double cd, double dnRpm, double speed, double rating, double design, double sf, double estimated)
	{
		bool synch = ProductLineSeeder.IsSynch(line);
		string pl = line.GetAttribute("name"), xs = line.GetAttribute("xs"), market = line.GetAttribute("market");
		Header(ds, "None", "", "", "", "", 0, 0);
		if (Header(ds, belt.Pn, "B", pl, xs, market, belt.Price, belt.Weight))
		{
			DSProblemSolution.BeltsTableRow b = ds.BeltsTable.NewBeltsTableRow();
			b.sProductNumber = belt.Pn; b.dLength = belt.Len; b.dTopWidth = synch ? belt.Width : ProductLineSeeder.N(line, "face"); b.iNumberOfStrands = 1;
			ds.BeltsTable.AddBeltsTableRow(b);
		}
		DSProblemSolution.DriveSolutionsRow s = ds.DriveSolutions.NewDriveSolutionsRow();
		s.DriveProblemsRow = p;
		s.sProductLine = pl; s.sCrossSection = xs; s.sProductMarket = market; s.bIsSynch = synch;
		s.sSelectedBeltOne = belt.Pn; s.sSelectedBeltTwo = "None";
		s.sSelectedDRPulley = Pulley(ds, line, dr, belt, count, D(p, "dDRShaftSize"), out string drBushing, out bool drBad);
		s.sSelectedDNPulley = Pulley(ds, line, dn, belt, count, D(p, "dDNShaftSize"), out string dnBushing, out bool dnBad);
		s.sSelectedDRBushing = drBushing; s.sSelectedDNBushing = dnBushing; s.bDRBadBush = drBad; s.bDNBadBush = dnBad;
		s.iNumberOfStrands = 1; s.iNumberofBeltsOne = count; s.iNumberOfBeltsTwo = 0; s.dBeltWidth = synch ? belt.Width : count;
		s.dDNRPM = dnRpm; s.dDriveSpeedRatio = dn.Pd / dr.Pd; s.dActualCenterDistance = cd; s.dBeltLength = belt.Len; s.dEstimatedBeltLength = estimated;
		s.dActualHP = rating * (synch ? belt.Width : count); s.dAdjustedDriveHP = design; s.dSFUsed = sf; s.dOverDesignRatio = s.dActualHP / design;
		s.dBeltSpeed = speed; s.dBeltRPM = speed * 12 / belt.Len;
		s.dDRpdia = dr.Pd; s.dDRddia = dr.Pd; s.dDRodia = dr.Od; s.dDRsize = synch ? dr.Teeth : dr.Od; s.dDRRimSpeed = Math.PI * dr.Od * D(p, "dDRRPM") / 12;
		s.dDNpdia = dn.Pd; s.dDNddia = dn.Pd; s.dDNodia = dn.Od; s.dDNsize = synch ? dn.Teeth : dn.Od; s.dDNRimSpeed = Math.PI * dn.Od * dnRpm / 12;
		s.dDminusd = dn.Pd - dr.Pd; s.dDplusd = dn.Pd + dr.Pd;
		// Effective tension 33000 hp / V split by the wrap factor on the small pulley's arc (synchronous 8:1); static tension
		// per belt the mean of tight and slack side, used belts up to 1.5 times it, new 4/3 of used; belt pull their vector
		// sum; deflection 1/64 in per inch of span under a sixteenth of the tension; allowances fractions of the belt length.
		double gap = dn.Pd - dr.Pd, install = belt.Len * 0.015, takeUp = belt.Len * (synch ? 0.005 : 0.03);
		double arc = Math.PI - 2 * Math.Asin(gap / (2 * cd)), te = 33000 * design / speed, ratio = synch ? 8 : Math.Exp(0.5123 * arc);
		double t1 = te * ratio / (ratio - 1), t2 = te / (ratio - 1), ts = (t1 + t2) / 2 / count, pull = 2 * ts * count * Math.Sin(arc / 2);
		s.dBeltPull = Math.Sqrt(t1 * t1 + t2 * t2 - 2 * t1 * t2 * Math.Cos(arc)); s.dStaticTension = ts;
		s.dUsedMinInstallTension = ts; s.dUsedMaxInstallTension = 1.5 * ts; s.dNewMinInstallTension = ts * 4 / 3; s.dNewMaxInstallTension = 2 * ts;
		s.dUsedMinStaticBeltPull = pull; s.dUsedMaxStaticBeltPull = 1.5 * pull; s.dNewMinStaticBeltPull = pull * 4 / 3; s.dNewMaxStaticBeltPull = 2 * pull;
		s.dUsedMinInstDeflForce = ts / 16; s.dUsedMaxInstDeflForce = 1.5 * ts / 16; s.dNewMinInstDeflForce = ts / 12; s.dNewMaxInstDeflForce = ts / 8;
		double span = Math.Sqrt(cd * cd - gap * gap / 4), mass = belt.Weight * 0.45359237 / (belt.Len * 0.0254);
		s.dDeflectionDistance = span / 64;
		s.dInstallAllowance = install; s.dTakeUpAllowance = takeUp; s.dInstallCenterDistance = cd - install; s.dTakeUpCenterDistance = cd + takeUp;
		// Sonic tension meter: the static tensions per belt in N and the span's frequency f = sqrt(T / m) / (2 span) for them, m the
		// belt's mass per metre; the meter takes that mass per mm of synchronous width (per belt for a V-belt), the width and span in mm.
		int Newtons(double t) => (int)Math.Round(t * 4.4482216);
		int Hz(double t) => (int)Math.Round(Math.Sqrt(t * 4.4482216 / mass) / (2 * span * 0.0254));
		s.iSTM1NewMinNewtons = Newtons(s.dNewMinInstallTension); s.iSTM1NewMaxNewtons = Newtons(s.dNewMaxInstallTension); s.iSTM1UsedMinNewtons = Newtons(s.dUsedMinInstallTension); s.iSTM1UsedMaxNewtons = Newtons(s.dUsedMaxInstallTension);
		s.iSTM1NewMinHz = Hz(s.dNewMinInstallTension); s.iSTM1NewMaxHz = Hz(s.dNewMaxInstallTension); s.iSTM1UsedMinHz = Hz(s.dUsedMinInstallTension); s.iSTM1UsedMaxHz = Hz(s.dUsedMaxInstallTension);
		s.dSTM1W = synch ? Math.Round(belt.Width * 25.4) : 1; s.dSTM1M = mass * 1000 / s.dSTM1W; s.iSTM1S = (int)Math.Round(span * 25.4);
		s.sNickName = pl + " - " + xs;
		s.dTotalPrice = belt.Price * count + new[] { s.sSelectedDRPulley, s.sSelectedDNPulley, drBushing, dnBushing }.Sum(k => ds.CatalogHeader.FindBysProductNumber(k).dListPrice);
		return s;
	}

	// The pulley for the belts on it and the bushing for the shaft (the smallest bore that takes it; the largest, flagged, when none does).
	private static string Pulley(DSProblemSolution ds, XmlElement line, Sheave sheave, Belt belt, int count, double shaft, out string bushingPn, out bool bad)
	{
		bool synch = ProductLineSeeder.IsSynch(line);
		string pn = sheave.Pn + "-" + (synch ? Math.Round(belt.Width * 25.4) : count);
		double width = Width(line, belt, count);
		double weight = ProductLineSeeder.N(sheave.X, "wt") * (synch ? belt.Width : count);
		XmlElement bushing = line.OwnerDocument.DocumentElement.SelectNodes("bushing").Cast<XmlElement>().FirstOrDefault(b => b.GetAttribute("xs") == sheave.X.GetAttribute("bushing"));
		double[] bores = bushing == null ? new double[0] : bushing.GetAttribute("bores").Split(' ').Select(b => double.Parse(b, CultureInfo.InvariantCulture)).ToArray();
		double bore = bores.Length == 0 ? 0 : bores.FirstOrDefault(b => b >= shaft);
		bad = bores.Length > 0 && bore == 0;
		bushingPn = "None";
		if (bores.Length > 0)
		{
			if (bad) bore = bores.Last();
			bushingPn = bushing.GetAttribute("xs") + " " + bore.ToString(CultureInfo.InvariantCulture);
			if (Header(ds, bushingPn, "U", bushing.GetAttribute("line"), bushing.GetAttribute("xs"), line.GetAttribute("market"), ProductLineSeeder.N(bushing, "price"), ProductLineSeeder.N(bushing, "wt")))
				ds.BushingsTable.AddBushingsTableRow(bushingPn, bore, 0, 0, 0, "");
		}
		if (Header(ds, pn, "P", line.GetAttribute("name") + " Pulley " + line.GetAttribute("xs"), line.GetAttribute("xs"), line.GetAttribute("market"),
			ProductLineSeeder.N(sheave.X, "price") * (synch ? belt.Width : count), weight))
		{
			DSProblemSolution.PulleysTableRow r = ds.PulleysTable.NewPulleysTableRow();
			r.sProductNumber = pn; r.dPitchDiameter = sheave.Pd; r.dDatumDiameter = sheave.Pd; r.dOutsideDiameter = sheave.Od;
			r.iNumberofTeeth = sheave.Teeth; r.iNumberOfGrooves = synch ? 0 : count; r.dWidth = width; r.dMaxTopWidth = width;
			r.dMinBore = bores.Length > 0 ? bores.First() : 0; r.dMaxBore = bores.Length > 0 ? bores.Last() : 0;
			r.dWR2 = weight * Math.Pow(sheave.Od / 24, 2) / 2; r.sBushingCrossSection = sheave.X.GetAttribute("bushing");
			r.sBushingProductLine = bushing?.GetAttribute("line") ?? "";
			ds.PulleysTable.AddPulleysTableRow(r);
		}
		return pn;
	}

	// A pulley's width for the belts on it: the synchronous belt's width and the line's face allowance, or one face per V-belt.
	private static double Width(XmlElement line, Belt belt, int count) => ProductLineSeeder.IsSynch(line) ? belt.Width + ProductLineSeeder.N(line, "face") : count * ProductLineSeeder.N(line, "face");

	// Adds a catalogue header row unless one with that product number is there; true when added.
	private static bool Header(DSProblemSolution ds, string pn, string type, string pl, string xs, string market, double price, double weight)
	{
		if (ds.CatalogHeader.FindBysProductNumber(pn) != null) return false;
		DSProblemSolution.CatalogHeaderRow h = ds.CatalogHeader.NewCatalogHeaderRow();
		h.sProductNumber = pn; h.sPartNumber = pn; h.sType = type; h.sProductLine = pl; h.sCrossSection = xs; h.sProductMarket = market;
		h.dListPrice = price; h.dOEMPrice = price; h.dTotalWeight = weight; h.dShippingWeight = weight;
		ds.CatalogHeader.AddCatalogHeaderRow(h);
		return true;
	}
}
