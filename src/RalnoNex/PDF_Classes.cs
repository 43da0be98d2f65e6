/*
 * Holds an in-memory model of a PDF file as plain containers: a document owns a growing array of
 * objects, and each object owns a main key/value dictionary, optional sub-dictionaries and byte
 * streams. Each array grows by one slot per add through Utils.CopyArray, and a counter field
 * tracks the filled slots. Constructing a PDF_Document creates the catalog, info and pages objects
 * in that order, so their positions are 0, 1 and 2 and their object numbers 1, 2 and 3. Offsets,
 * counts and page data are plain properties that other code fills in.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace RalnoNex
{
	/// <summary>
	/// One key/value pair, both kept verbatim as strings, so values such as "/Catalog" or "3 0 R"
	/// are stored exactly as given.
	/// </summary>
	internal class PDF_Dict_Item
	{
		private string msKey;

		private string msValue;

		public string Key
		{
			get
			{
				return msKey;
			}
			set
			{
				msKey = value;
			}
		}

		public string Value
		{
			get
			{
				return msValue;
			}
			set
			{
				msValue = value;
			}
		}
	}

	/// <summary>
	/// Entries stay in insertion order, and AddEntry does not look for an existing key, so adding
	/// the same key twice keeps both entries.
	/// </summary>
	internal class PDF_Dictionary
	{
		private PDF_Dict_Item[] maEntries;

		/// <summary>
		/// After each AddEntry this equals maEntries.Length.
		/// </summary>
		private int miEntryCnt; // =0

		public void AddEntry(string Key, string Value)
		{
			// Utils.CopyArray copies the old entries into an array one slot larger and returns the
			// new array when maEntries is still null, so the first call needs no setup. Every add
			// copies all earlier entries.
			object[] CopyArray = (object[])Utils.CopyArray(maEntries, new PDF_Dict_Item[miEntryCnt + 1]);
			maEntries = (PDF_Dict_Item[])CopyArray;
            maEntries[miEntryCnt] = new PDF_Dict_Item();
			maEntries[miEntryCnt].Key = Key;
			maEntries[miEntryCnt].Value = Value;
			miEntryCnt++;
		}

		/// <summary>
		/// Returns the live array, not a copy, and it is null until the first AddEntry.
		/// </summary>
		public PDF_Dict_Item[] Entry
		{
			get
			{
				return maEntries;
			}
			set
			{
				maEntries = value;
			}
		}

		public int EntryCount
		{
			get
			{
				return miEntryCnt;
			}
			set
			{
				miEntryCnt = value;
			}
		}
	}

	internal class PDF_Document
	{
		private PDF_Object[] maObjects;

		/// <summary>
		/// CatalogIndex, InfoIndex and PagesIndex are zero-based positions in maObjects, not object
		/// numbers.
		/// </summary>
		private int miCatalogIndex; // =0

		private int miInfoIndex; // =0

		private int miObjectCount; // =0

		private int miPageCount; // =0

		private int miPagesIndex; // =0

		private int miResourceCount; // =0

		private int miXRefOffset; // =0

		private string msPageArray; // =""

		public PDF_Document()
		{
			// The order matters: catalog, info and pages take positions 0, 1 and 2, and the /Pages
			// entry below is built from PagesIndex.
			CatalogIndex = AddObject();
			InfoIndex = AddObject();
			PagesIndex = AddObject();

			PDF_Object catalogObject = Objects[CatalogIndex];
			catalogObject.ObjectType = ALVIRIO_PDF.PDF_OBJECT_TYPES.PDF_CATALOG;
			catalogObject.Dictionary.AddEntry("/Type", "/Catalog");
			// Object numbers are position plus one (see AddObject), so with PagesIndex 2 this
			// writes "3 0 R", the PDF indirect reference to object 3, generation 0.
			catalogObject.Dictionary.AddEntry("/Pages", Conversions.ToString(PagesIndex + 1) + " 0 R");

			PDF_Object infoObject = Objects[InfoIndex];
			infoObject.ObjectType = ALVIRIO_PDF.PDF_OBJECT_TYPES.PDF_INFO;
			infoObject.Dictionary.AddEntry("/Type", "/Info");
			infoObject.Dictionary.AddEntry("/Title", "()");
			infoObject.Dictionary.AddEntry("/Subject", "()");
			infoObject.Dictionary.AddEntry("/Author", "()");
			infoObject.Dictionary.AddEntry("/Keywords", "()");
			infoObject.Dictionary.AddEntry("/Creator", "()");
			infoObject.Dictionary.AddEntry("/Producer", "(Northwind Labs PDF v1.01)");
			infoObject.Dictionary.AddEntry("/CreationDate", "");

			PDF_Object pagesObject = Objects[PagesIndex];
			pagesObject.ObjectType = ALVIRIO_PDF.PDF_OBJECT_TYPES.PDF_PAGES;
			pagesObject.Dictionary.AddEntry("/Type", "/Pages");
			pagesObject.Dictionary.AddEntry("/Kids", "[]");
			pagesObject.Dictionary.AddEntry("/Count", "0");
			pagesObject.Dictionary.AddEntry("/Resources", "<<0");

			ResourceCount = 2;

			// AddSubDictionary returns positions 0, 1 and 2 in turn. SubDictionaries[0] exists
			// only after the first call, so its entries are added before the second call.
			pagesObject.AddSubDictionary();
			pagesObject.SubDictionaries[0].AddEntry("/Font", "<<1");
			pagesObject.SubDictionaries[0].AddEntry("/XObject", "<<2");
			pagesObject.AddSubDictionary();
			pagesObject.AddSubDictionary();
		}

		/// <summary>
		/// Appends a new object and returns its zero-based position, while the object's Index is
		/// one higher. For example, the fourth call returns 3 and sets Index 4.
		/// </summary>
		public int AddObject()
		{
			object[] CopyArray = (object[])Utils.CopyArray(maObjects, new PDF_Object[miObjectCount + 1]);
			maObjects = (PDF_Object[])CopyArray;
            maObjects[miObjectCount] = new PDF_Object();
			maObjects[miObjectCount].Index = miObjectCount + 1;
			miObjectCount++;
			return miObjectCount - 1;
		}

		public int CatalogIndex
		{
			get
			{
				return miCatalogIndex;
			}
			set
			{
				miCatalogIndex = value;
			}
		}

		public int InfoIndex
		{
			get
			{
				return miInfoIndex;
			}
			set
			{
				miInfoIndex = value;
			}
		}

		public int ObjectCount
		{
			get
			{
				return miObjectCount;
			}
			set
			{
				miObjectCount = value;
			}
		}

		public PDF_Object[] Objects
		{
			get
			{
				return maObjects;
			}
			set
			{
				maObjects = value;
			}
		}

		public string PageArray
		{
			get
			{
				return msPageArray;
			}
			set
			{
				msPageArray = value;
			}
		}

		public int PageCount
		{
			get
			{
				return miPageCount;
			}
			set
			{
				miPageCount = value;
			}
		}

		public int PagesIndex
		{
			get
			{
				return miPagesIndex;
			}
			set
			{
				miPagesIndex = value;
			}
		}

		public int ResourceCount
		{
			get
			{
				return miResourceCount;
			}
			set
			{
				miResourceCount = value;
			}
		}

		public int XRefOffset
		{
			get
			{
				return miXRefOffset;
			}
			set
			{
				miXRefOffset = value;
			}
		}
	}

	/// <summary>
	/// The main dictionary exists from construction, while Streams and SubDictionaries stay null
	/// until the first AddStream or AddSubDictionary.
	/// </summary>
	internal class PDF_Object
	{
		private PDF_Stream[] maStreams;

		private PDF_Dictionary[] maSubDictionaries;

		private PDF_Dictionary mdDictionary;

		private int miByteOffset; // =0

		private int miIndex; // =0

		private ALVIRIO_PDF.PDF_OBJECT_TYPES miObjectType;

		private int miStreamCount; // =0

		/// <summary>
		/// Running total of the bytes passed to AddStream(byte[]).
		/// </summary>
		private int miStreamLength; // =0

		private int miSubDictionaryCount; // =0

		public PDF_Object()
		{
			mdDictionary = new PDF_Dictionary();
		}

		public int AddStream()
		{
			// Adds a stream slot whose Stream stays null.
			AddStream(null);
			return 0;
		}

		public int AddStream(byte[] B)
		{
			object[] CopyArray = (object[])Utils.CopyArray(maStreams, new PDF_Stream[miStreamCount + 1]);
			maStreams = (PDF_Stream[])CopyArray;
            maStreams[miStreamCount] = new PDF_Stream();
            // A null argument still adds a slot but leaves its bytes null and the length total
            // unchanged. For example, adding 10 bytes and then 5 bytes gives StreamLength 15.
            if (B != null)
			{
				maStreams[miStreamCount].Stream = B;
				miStreamLength += B.Length;
			}
			miStreamCount++;
			// The return value is the zero-based position of the new stream.
			return miStreamCount - 1;
		}

		public int AddSubDictionary()
		{
			object[] CopyArray = (object[])Utils.CopyArray(maSubDictionaries, new PDF_Dictionary[miSubDictionaryCount + 1]);
			maSubDictionaries = (PDF_Dictionary[])CopyArray;
            maSubDictionaries[miSubDictionaryCount] = new PDF_Dictionary();
			miSubDictionaryCount++;
			return miSubDictionaryCount - 1;
		}

		public int ByteOffset
		{
			get
			{
				return miByteOffset;
			}
			set
			{
				miByteOffset = value;
			}
		}

		public PDF_Dictionary Dictionary
		{
			get
			{
				return mdDictionary;
			}
			set
			{
				mdDictionary = value;
			}
		}

		public int Index
		{
			get
			{
				return miIndex;
			}
			set
			{
				miIndex = value;
			}
		}

		public ALVIRIO_PDF.PDF_OBJECT_TYPES ObjectType
		{
			get
			{
				return miObjectType;
			}
			set
			{
				miObjectType = value;
			}
		}

		public int StreamCount
		{
			get
			{
				return miStreamCount;
			}
			set
			{
				miStreamCount = value;
			}
		}

		public int StreamLength
		{
			get
			{
				return miStreamLength;
			}
			set
			{
				miStreamLength = value;
			}
		}

		public PDF_Stream[] Streams
		{
			get
			{
				return maStreams;
			}
			set
			{
				maStreams = value;
			}
		}

		public PDF_Dictionary[] SubDictionaries
		{
			get
			{
				return maSubDictionaries;
			}
			set
			{
				maSubDictionaries = value;
			}
		}

		public int SubDictionaryCount
		{
			get
			{
				return miSubDictionaryCount;
			}
			set
			{
				miSubDictionaryCount = value;
			}
		}
	}

	/// <summary>
	/// Wraps one byte array, which is held by reference.
	/// </summary>
	internal class PDF_Stream
	{
		private byte[] maStream;

		public byte[] Stream
		{
			get
			{
				return maStream;
			}
			set
			{
				maStream = value;
			}
		}
	}
}
