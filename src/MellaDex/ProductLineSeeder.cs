/*
 * Keeps raw pointers to native handles, indexes and table, layout, cache and metadata structures,
 * exposes the product-line table pointer, and appends fixed chain rows to a typed product-line
 * DataTable. Public Dispose calls Dispose(true), which releases the native resources, then
 * suppresses finalization.
 */
using System;

internal partial class ProductLineSeeder : IDisposable {
	private unsafe NativeHandle* _rootHandle;
	private unsafe IndexHandle* _firstIndex;
	private unsafe IndexHandle* _secondIndex;
	private unsafe NativeHandle* _sourceHandle;
	private unsafe NativeHandle* _targetHandle;
	private unsafe NativeHandle* _scratchHandle;
	private unsafe NativeHandle* _spareHandle;
	private unsafe TableDescriptor* _tableDescriptor;

	/// <summary>
	/// Returns the stored pointer with no check, so a caller may get null.
	/// </summary>
	public unsafe ProductLineTable* GetProductLineTable() {
		return this._productLineTable;
	}

	private unsafe ProductLineTable* _productLineTable;
	private unsafe LayoutDescriptor* _layoutDescriptor;
	private unsafe ColumnLayout* _columnLayout;
	private unsafe CacheMap* _cacheMap;
	private unsafe MetadataTable* _metadataTable;

	/// <summary>
	/// Method Name:	AddRollerChainRow
	/// Purpose:		To help build DataTable
	/// </summary>
	private void AddRollerChainRow(String crossSection, MellaDex.DSProductLine.DTProductLineRow sourceRow, MellaDex.DSProductLine.DTProductLineDataTable table, String suffix, Boolean useEuropeSite) {
		// The new row joins the table only at the final AddDTProductLineRow call, after every
		// column is set.
		MellaDex.DSProductLine.DTProductLineRow row = table.NewDTProductLineRow();

		// For example, suffix "X" gives "RollerChain X".
		row.ProductLine = "RollerChain " + suffix;
		row.ProductMarket = "Chain";
		row.CrossSection = crossSection;
		row.ImageFile = "Poly Chain GT C";

		if (useEuropeSite == true) {
			row.WebSite = "http://www.beltsupplier.example/europe/carbon";
		}
		else {
			row.WebSite = "http://www.supplierprograms.example/carbon/default.asp?reid=A3U2969487DE";
		}

		// Every feature flag is set to false.
		row.IsProduction = false;
		row.IsSynch = false;
		row.IsMetric = false;
		row.HasBeltACHE = false;
		row.HasMPB = false;
		row.HasNP = false;
		row.HasPulleyACHE = false;
		row.HasQD = false;
		row.HasSS = false;
		row.HasTL = false;

		table.AddDTProductLineRow(row);
	}

	protected virtual void Dispose(Boolean disposing) {
		// Native resources are released only when disposing is true.
		if (disposing) {
			this.ReleaseNativeResources();
		}
	}

	public void Dispose() {
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}
