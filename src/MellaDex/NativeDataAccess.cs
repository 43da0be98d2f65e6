/*
 * Owns a set of native text buffers and two index blocks reached through raw pointers, plus the
 * objects that do the product-line and drive work. The version and date getters copy native text
 * into managed strings. The remaining public methods forward to overloads on productLineSeeder or
 * driveCalculator. Dispose releases the native memory through Cleanup before disposing the seeder.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

internal partial class NativeDataAccess : IDisposable
{
	private ProductLineSeeder productLineSeeder;
	
	/// <summary>
	/// Each text pointer is either null or points at a block that Cleanup releases with DestroyText
	/// and then delete.
	/// </summary>
	private unsafe NativeHandle* dllVersion;
	
	private unsafe NativeHandle* auxText1;
	
	private unsafe NativeHandle* auxText2;
	
	private unsafe NativeHandle* auxText3;
	
	private unsafe NativeHandle* dfVersion;
	
	private unsafe NativeHandle* dbVersion;
	
	private unsafe NativeHandle* expireDate;
	
	private unsafe NativeHandle* auxText4;
	
	private unsafe NativeHandle* auxText5;
	
	private unsafe NativeHandle* auxText6;
	
	private unsafe NativeHandle* auxText7;
	
	private unsafe IndexHandle* primaryIndex;
	
	private unsafe IndexHandle* secondaryIndex;
	
	private DriveCalculator driveCalculator;
	
	private bool stateFlag;
	
	private int status;
	
	/// <summary>
	/// Each non-null text block has its contents destroyed before the block itself is deleted,
	/// since deleting first would leave DestroyText working on freed memory. Setting the pointers
	/// to null afterwards makes a second call skip every text block.
	/// </summary>
	private unsafe void Cleanup()
	{
		NativeHandle* pDllVersion;
		NativeHandle* pAuxText1;
		NativeHandle* pAuxText2;
		NativeHandle* pAuxText3;
		NativeHandle* pDFVersion;
		NativeHandle* pDBVersion;
		NativeHandle* pAuxText4;
		NativeHandle* pExpireDate;
		NativeHandle* pAuxText6;
		NativeHandle* pAuxText7;
		
		pDllVersion = dllVersion;
		if (pDllVersion != null)
		{
			Module1.DestroyText(pDllVersion);
			Module1.delete(pDllVersion);
		}
		pAuxText1 = auxText1;
		if (pAuxText1 != null)
		{
			Module1.DestroyText(pAuxText1);
			Module1.delete(pAuxText1);
		}
		pAuxText2 = auxText2;
		if (pAuxText2 != null)
		{
			Module1.DestroyText(pAuxText2);
			Module1.delete(pAuxText2);
		}
		pAuxText3 = auxText3;
		if (pAuxText3 != null)
		{
			Module1.DestroyText(pAuxText3);
			Module1.delete(pAuxText3);
		}
		pDFVersion = dfVersion;
		if (pDFVersion != null)
		{
			Module1.DestroyText(pDFVersion);
			Module1.delete(pDFVersion);
		}
		pDBVersion = dbVersion;
		if (pDBVersion != null)
		{
			Module1.DestroyText(pDBVersion);
			Module1.delete(pDBVersion);
		}
		pAuxText4 = auxText4;
		if (pAuxText4 != null)
		{
			Module1.DestroyText(pAuxText4);
			Module1.delete(pAuxText4);
		}
		pExpireDate = expireDate;
		if (pExpireDate != null)
		{
			Module1.DestroyText(pExpireDate);
			Module1.delete(pExpireDate);
		}
		pAuxText6 = auxText6;
		if (pAuxText6 != null)
		{
			Module1.DestroyText(pAuxText6);
			Module1.delete(pAuxText6);
		}
		pAuxText7 = auxText7;
		if (pAuxText7 != null)
		{
			Module1.DestroyText(pAuxText7);
			Module1.delete(pAuxText7);
		}
		Module1.delete(primaryIndex);
		Module1.delete(secondaryIndex);
		dllVersion = null;
		auxText1 = null;
		auxText2 = null;
		auxText3 = null;
		dfVersion = null;
		dbVersion = null;
		auxText4 = null;
		expireDate = null;
		auxText6 = null;
		auxText7 = null;
		primaryIndex = null;
		secondaryIndex = null;
	}
	
	public int GetStatus()
	{
		return status;
	}
	
	public unsafe string GetDFVersion()
	{
		// new string on a char pointer copies the characters up to the first null, so the returned
		// string stays valid after Cleanup frees the buffer; the other three getters work the same
		// way.
		return new string(Module1.ajb((NativeCharBuffer*) dfVersion));
	}
	
	public unsafe string GetDBVersion()
	{
		return new string(Module1.ajb((NativeCharBuffer*) dbVersion));
	}
	
	public unsafe string GetDLLVersion()
	{
		return new string(Module1.ajb((NativeCharBuffer*) dllVersion));
	}
	
	public unsafe string GetExpireDate()
	{
		return new string(Module1.ajb((NativeCharBuffer*) expireDate));
	}
	
	public int GetProductLineCount(MellaDex.DSProductLine productLines, [MarshalAs(UnmanagedType.U1)] bool isEurope, [MarshalAs(UnmanagedType.U1)] bool secondaryOption, [MarshalAs(UnmanagedType.U1)] bool isOem, [MarshalAs(UnmanagedType.U1)] bool noChain)
	{
		return productLineSeeder.a(productLines, isEurope, secondaryOption, isOem, noChain);
	}
	
	public Array GetPriceProducts(string market)
	{
		return productLineSeeder.a(market);
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	public bool CheckPLSizes(MellaDex.DSProductLine productLines, string pl, string xs, string pm, int ipcat)
	{
		return productLineSeeder.a(productLines, pl, xs, pm, ipcat);
	}
	
	public Array GetPulleySets(string pl, string xs, string pm)
	{
		return productLineSeeder.a(pl, xs, pm);
	}
	
	/// <summary>
	/// Returns 0 in every case; the same seeder instance used by the product-line methods is handed
	/// to the calculator.
	/// </summary>
	public int ProcessProblem(MellaDex.DSProblemSolution problem)
	{
		driveCalculator.a(problem, productLineSeeder);
		return 0;
	}
	
	#region IDisposable Support
	
	/// <summary>
	/// With disposing false nothing is released; with true, native memory is freed before the
	/// seeder is disposed.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Cleanup();
			productLineSeeder.Dispose();
		}
	}
	
	public void Dispose()
	{
		Dispose(true);
		// SuppressFinalize tells the runtime no finalization is needed once the native memory has
		// been released here.
		System.GC.SuppressFinalize(this);
	}
	
	#endregion
}
