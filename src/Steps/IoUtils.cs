/*
 * Packs and unpacks IO words, with the IO type in the upper 16 bits and a 0-based index in the
 * lower 16, and formats them as readable labels; also defines typed List wrappers that copy the
 * items of an IAvpCollection.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dortevan.Steps
{
//Helper class for IO ops
	public class IoUtils
	{
		//Ignore this constructor. Use static methods
		public IoUtils() { }

		public static void GetIoData(int ioword, out VsIoType ioType, out int ioindex)
		{
			// The shift keeps the sign, so a negative word gives a negative type value; the mask
			// always limits the index to 0..65535.
			ioType = (VsIoType)(ioword >> 16);
			ioindex = (ioword & 0xFFFF);
		}

		public static int MakeIoWord(VsIoType ioType, int ioindex)
		{
			// The index must fit in 16 bits, because a value such as 0x10000 would carry into the
			// type field.
			int ioword = ((int)ioType << 16) + ioindex;
			return ioword;
		}

		public static string GetIoString(int ioWord)
		{
			VsIoType type;
			int index;
			GetIoData(ioWord, out type, out index);


			string typeText = "";
			switch (type)
			{
				case VsIoType.Physical:
					typeText = "Physical ";
					break;

				case VsIoType.Virtual:
					typeText = "Virtual ";
					break;

				case VsIoType.Sensor:
					typeText = "Sensor ";
					break;

				case VsIoType.Strobe:
					typeText = "Strobe ";
					break;

				case VsIoType.SerialTrigger:
					typeText = "SerialTrigger";
					break;

				// Unlisted type values still get the index appended after the unknown marker.
				default:
					typeText = "<unknown type>";
					break;
			}

			// add 1 to index to go from 0 based to 1 based indexing
			typeText += (index + 1).ToString();
			return typeText;

		}

	}

	public class StepList : List<Step>
	{
		public StepList() { }
		public StepList(IAvpCollection avpcol)
		{
			foreach (Step step in avpcol)
			{
				this.Add(step);
			}

		}
	}

	public class DatumList : List<Datum>
	{
		public DatumList() { }
		public DatumList(IAvpCollection avpcol)
		{
			foreach (Datum datum in avpcol)
			{
				this.Add(datum);
			}
		}

	}

	public class BufferDmList : List<BufferDm>
	{
		public BufferDmList() { }
		public BufferDmList(IAvpCollection avpcol)
		{
			foreach (BufferDm dm in avpcol)
			{
				this.Add(dm);
			}
		}
	}
}
