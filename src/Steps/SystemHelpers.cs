/*
 * Extension and helper methods over the step tree, plus camera-definition checks for a vision
 * device. StepHelper converts between short and long type names and wraps step lookup, insertion,
 * datum access and job-level selection, reading the vision system step from child index 1 of a
 * job. DeviceStepCheck loads per-model exclusion lists from the registry once, then walks a step
 * tree recursively to collect excluded steps. CamDefUtils compares a CamDefDm's channel selections
 * against the device's digitizer and GigE channel info, and builds the conflict and missing-camdef
 * descriptors defined below.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using Dortevan.Devices;
using Dortevan.Internals;

namespace Dortevan.Steps
{
	public static class StepHelper
	{
		/// <summary>
		/// Resolves an integer handle through a newly created handle converter; the result is null
		/// when the object found is not a Step.
		/// </summary>
		static public Step StepFromHandle(int handle)
		{
			AvpHandleConverter hc = new AvpHandleConverterClass();
			return hc[handle] as Step;
		}

		#region Step & Datum Type name helper functions

		static public string ToShortStepType(string s)
		{
			// Removes every "Step." and ".1", so "Step.Blob.1" becomes "Blob" and a name already
			// in short form comes back unchanged.
			return s.Replace("Step.", "").Replace(".1", "");
		}

		static public string ToLongStepType(string s)
		{
			// Normalising first means both "Blob" and "Step.Blob.1" yield "Step.Blob.1".
			return "Step." + ToShortStepType(s) + ".1";
		}

		static public string ToShortDatumType(string s)
		{
			return s.Replace("Datum.", "").Replace(".1", "");
		}

		static public string ToLongDatumType(string s)
		{
			return "Datum." + ToShortDatumType(s) + ".1";

		}
		#endregion
		//helper functions for step()
		public static bool Passed(this IStep step)
		{
			// A missing or non-boolean Status value counts as failed; only an explicit true
			// passes.
			bool passed = false;
			bool? p = step.Datum("Status").Value as bool?;
			if (p != null)
				passed = ((bool)p);

			return passed;
		}

		public static StepList GetStepList(this IStep step, string type)
		{
			// The short type is expanded to the long form before searching; the 1 is forwarded to
			// FindByType as given.
			return new StepList(step.FindByType(StepHelper.ToLongStepType(type), 1));
		}

		public static Step FindByName(this IStep step, string name)
		{
			// Searches every step category by user name; the result is null when the match is not
			// a Step.
			IAvpObject o = step.Find(name, EnumAvpFindOption.FIND_BY_USERNAME, EnumAvpStepCategory.S_ALL);
			return o as Step;
		}

		public static Step FindBySymName(this IStep step, string name)
		{
			IAvpObject o = step.Find(name, EnumAvpFindOption.FIND_BY_SYMNAME, EnumAvpStepCategory.S_ALL);
			return o as Step;
		}

		public static Step FirstOfType(this IStep step, string type)
		{
			// Expands the type first and returns the first match across all categories.
			IAvpObject o = step.Find(StepHelper.ToLongStepType(type), EnumAvpFindOption.FIND_BY_TYPE, EnumAvpStepCategory.S_ALL);
			return o as Step;
		}

		//Must cast to Step
		//Helper function to add a new child step to a parent. 
		public static Step AddStep(this IStep step, string type)
		{
			// Adds a postprocessing child of the expanded type, passing no relative step together
			// with the After option.
			IAvpObject o = step.AddStep(StepHelper.ToLongStepType(type), EnumAvpStepCategory.S_POSTPROC, null, EAvpCAddOption.e_avpCAfter);
			return o as Step;
		}

		public static Step AddStep(this IStep step, string type, string name)
		{
			// Unlike the one-argument overload, the type is passed as given rather than expanded
			// by ToLongStepType, and the Add option is used.
			Step s = step.AddStep(type, EnumAvpStepCategory.S_POSTPROC, null, EAvpCAddOption.e_avpCAdd) as Step;
			s.Name = name;
			return s;
		}


		public static Step AddStepAfter(this IStep step, string type, IStep relativeStep)
		{
			// The type is passed as given, and the new step is placed after relativeStep.
			IAvpObject o = step.AddStep(type, EnumAvpStepCategory.S_POSTPROC, relativeStep, EAvpCAddOption.e_avpCAfter);
			return o as Step;
		}

		public static Step AddStepBefore(this IStep step, string type, IStep relativeStep)
		{
			IAvpObject o = step.AddStep(type, EnumAvpStepCategory.S_POSTPROC, relativeStep, EAvpCAddOption.e_avpCBefore);
			return o as Step;
		}


		static public Step InsertStep(this IStep step, IStep insStep)
		{
			// Inserts an existing step object instead of creating one from a type name.
			IAvpObject o = step.AddStep(insStep, EnumAvpStepCategory.S_POSTPROC, null, EAvpCAddOption.e_avpCAfter);
			return o as Step;
		}

		//Cast to Datum.
		// Helper function for Step objects to get a datum of interest
		public static Datum Datum(this IStep step, string datumSymName)
		{
			// Looks the datum up by symbolic name; the result is null when it is not a Datum.
			return step.get_Datum(datumSymName) as Datum;
		}

		//Helper function for Step objetcs to get a group of Datums
		public static IAvpCollection DatumList(this IStep step, EnumAvpDatumCategory cat)
		{
			return step.get_DatumList(cat);
		}

		/// <summary>
		/// Reads reference slot 0, the same slot that ReferenceSet writes, so the two form a
		/// get/set pair.
		/// </summary>
		public static Datum ReferenceGet(this IDatum datum)
		{
			// offset is 0 by default
			return datum.get_Reference(0) as Datum;
		}

		public static void ReferenceSet(this IDatum datum,IDatum refDatum)
		{
			datum.set_Reference(0, refDatum);
		}


		//Helper functions for the SystemDoctor Step (same thing as the JobStep in the old plug function World)
		public static VisionSystemStep VisionSystemStep(this JobStep job, int index)
		{
			VisionSystemStep vs = null;
            // Children of a job are indexed from 1, so index 0 maps to job[1]; the Count check
            // keeps index+1 within 1..Count, so a Count of 2 allows indexes 0 and 1.
            if(job.Count > index)
			    vs = job[index + 1] as VisionSystemStep;
			return vs;
		}

		public static VisionSystemStep VisionSystemStep(this JobStep job)
		{
			return job.VisionSystemStep(0);
		}

		public static bool SelectSystem(this JobStep job, VsDevice dev)
		{
			// A null device gives false without touching the job.
			bool success = false;

			if (dev != null)
				success = job.SelectSystem(dev.Name);

			return success;
		}


		//Must cast result to Step
		public static Step DefaultRootStep(this JobStep job)
		{
			// The job's first vision system step serves as the default root.
			IAvpObject o = job.VisionSystemStep();
			return o as Step;
		}

		//Helper function for the JobStep or the SystemDoctorStep
		static public bool SelectSystem(this JobStep job, string sysName)
		{
			bool ret = false;
			// Always selects on the job's first child, whichever device the name refers to.
			VisionSystemStep vss = job[1] as VisionSystemStep;

			if (vss != null)
			{
				int ndx = vss.SelectSystem(sysName);
				ret = ndx == -1;  //ndx == -1 means SelectSystem succeeded
			}

			return ret;
		}

		public static void SetDirty(this JobStep job, bool bDirty)
		{
			// The Count check avoids indexing an empty job.
			if (job.Count > 0)
			{
				VisionSystemStep vss = job[1] as VisionSystemStep;
				// IsDirty is stored as an int, with -1 for true and 0 for false.
				vss.IsDirty = (bDirty? -1 : 0);
			}

		}

		public static void SetDirty(this JobStep job)
		{

            if (job.Count > 0)
            {
                VisionSystemStep vss = job[1] as VisionSystemStep;
                vss.IsDirty = -1;
            }

		}

		public static bool IsDirty(this JobStep job)
		{
			bool ret = false;

			if (job.Count > 0)
			{
				VisionSystemStep vss = job[1] as VisionSystemStep;
				// Any nonzero value counts as dirty, not only -1.
				ret = (vss.IsDirty != 0);
			}

			return ret;
		}

		public static BufferDm Clone(this BufferDm dm)
		{
			BufferDm clone = dm;
			return clone;
		}

		public static bool Passed(this InspectionStep insp)
		{
			// Uses the same Status rule as the IStep overload.
			bool passed = false;
			bool? p = insp.Datum("Status").Value as bool?;
			if (p != null)
				passed = ((bool)p);

			return passed;
		}

		//helper function for snapshot

		public static bool InspectionPassed(this SnapshotStep snap)
		{
			bool passed = false;
			// A snapshot with no parent inspection, or one whose parent is not an InspectionStep,
			// reports false.
			InspectionStep insp = snap.ParentInspection as InspectionStep;
			if (insp != null)
			{
				passed = insp.Passed();
			}
			return passed;

		}

	}
	public static class DeviceStepCheck
	{
		static bool _isCompatible;
		/// <summary>
		/// Maps keys of the form "ModelNum &lt;hardware&gt;" to excluded step class names; it is
		/// filled once by the static constructor.
		/// </summary>
		static Dictionary<string, string[]> _excludedStepsByDevice;
		/// <summary>
		/// Rebuilt on each CheckCompatibility call and filled by the recursive walk; because it is
		/// static, all callers share it, and the list returned is this same object.
		/// </summary>
		static StepList _incompatibleSteps;

		/// <summary>
		/// Runs once before first use, so registry changes made after that point are not picked up.
		/// </summary>
		static DeviceStepCheck()
		{
			_excludedStepsByDevice = new Dictionary<string, string[]>();
			ReadDeviceExcludeEntries();
		}

		static void ReadDeviceExcludeEntries()
		{
            try
            {
                RegistryKey hkm = Registry.LocalMachine;
                // OpenSubKey with only a name opens the key read-only; if the key is absent, no
                // device has any exclusions.
                RegistryKey excludeKey = hkm.OpenSubKey(@"Software\Dortevan\Device_StepExclude");
                if (excludeKey != null)
                {
                    string[] valueNames = excludeKey.GetValueNames();
                    foreach (string name in valueNames)
                    {
                        string val = excludeKey.GetValue(name) as string;
                        if (!string.IsNullOrEmpty(val))
                        {

                            char[] delimeters = { ';' };
                            // Each value holds step class names separated by semicolons, so
                            // "Blob;Edge" excludes steps typed Step.Blob.1 or Step.Edge.1; values
                            // that are empty or not strings are skipped.
                            string[] steps = val.Split(delimeters);
                            _excludedStepsByDevice.Add(name, steps);
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // Any failure is only logged, and the entries read before it are kept.
                Console.WriteLine("EXCEPTION in DeviceStepCheck.ReadDeviceExcludeEntries" + ex.Message);
            }

		}

		public static StepList CheckCompatibility(Step parentStep, VsDevice dev)
		{
			//clear the list from last time
			_incompatibleSteps = new StepList();

			string modelKey = GetHardwareName(dev);

			string[] excludedList = null;
			try
			{
				 // Indexing a missing key throws KeyNotFoundException, which is caught below, so
				 // an unlisted model leaves excludedList null and the returned list empty.
				 excludedList = _excludedStepsByDevice[modelKey];
			}
			catch
			{
				//modelKey doesn't exist in the list
			}

			//default to true
			_isCompatible = true;
			// With no exclusion list the walk is skipped and every step counts as compatible.
			if (excludedList != null)
				_isCompatible = ChildrenCompatible(parentStep, excludedList);

			
			return _incompatibleSteps;
		}

		/// <summary>
		/// Depth-first walk over all descendants that never stops early, so every excluded step at
		/// any depth is added to _incompatibleSteps; it returns true only when no direct child and
		/// no subtree holds one.
		/// </summary>
		static bool ChildrenCompatible(Step parentStep,string[] excludeList)
		{
			bool iscompat = true;
			bool myclone = true;

			foreach(Step step in parentStep)
			{
				if (!IsCompatible(step, excludeList))
				{
					iscompat = false;
					_incompatibleSteps.Add(step);
				}
				if (step.Count > 0)
				{
					if(!ChildrenCompatible(step,excludeList))
						myclone = false;
				}
			}

			if(iscompat)
				return myclone;

			return false;
		}

		static bool IsCompatible(Step step,string[] excludeList)
		{
			string[] tokens = step.Type.Split('.');
			// Takes the middle token of the long type, so "Step.Blob.1" gives "Blob" for
			// comparison with the exclusion names.
			string stepclass = tokens[1];
			foreach(string exclude in excludeList)
			{
				if(stepclass == exclude)
				{
					return false;
				}
			}
			return true;
		}


		private static string GetHardwareName(VsDevice dev)
		{
            string hwname = dev.HardwareName;

            //Swift model number logic
            if (hwname.Length > 2 && hwname.Substring(0, 2) == "SM")
            {
                hwname = hwname.Substring(0, 3);
            }

            // The key must match the registry value names: hardware "SM412" becomes "ModelNum
            // SM4", while "SM" on its own or "X100" is used whole.
            string search = "ModelNum " + hwname;
			return search;
		}
	}

	//CAMDEF selection helpers.  
	public class CamDefUtils
	{
		/// <summary>
		/// Several methods check this for null and then return an empty result or do nothing.
		/// </summary>
		private CamDefDm _camdef;
		public CamDefUtils(CamDefDm camdef)
		{
			this._camdef = camdef;
		}

		public List<MissingCamdefDescriptor> CheckForMissingCamDef(VsDevice dev)
		{	
			List<MissingCamdefDescriptor> missingcamlist = new List<MissingCamdefDescriptor>(); 

			if (this._camdef != null)
			{
				// Without a device, every channel the camdef supports is checked.
				int numch = dev != null ? dev.NumChannels : _camdef.MaxCameraChannels;


				for(int i = 0; i < numch ; i++)
				{
					if (!_camdef.LastSavedCamDefWasFound(i))
					{
						// Each descriptor builds its own candidate list through
						// GetCamerasForChannel, which stays empty when dev is null.
						MissingCamdefDescriptor missingcam = new MissingCamdefDescriptor(i,this._camdef,dev);
						missingcamlist.Add(missingcam);
					}
				}
			}
			
			return missingcamlist;
		}

		public List<string> GetCamerasForChannel(int channel, VsDevice device)
		{
			List<string> camlist = new List<string>();

            if (this._camdef != null && device != null)
			{
                // AvailCameras comes back as an object; anything other than an object[] is treated
                // as having no cameras.
                object[] availcams = this._camdef.AvailCameras as object[];
                if (availcams != null && availcams.Length > 0)
                {
                    for (int i = 0; i < availcams.Length; i++)
                    {
                        Console.WriteLine(availcams[i]);
                        int digmodel = this._camdef.DigTypeForCamera((string)availcams[i]);
                        // A DigitizerModel of 0 accepts cameras of every digitizer type.
                        if (digmodel == device.DigitizerModel || device.DigitizerModel == 0)
                        {
                            bool validcam = true;

                            // On GigE devices the camdef name must also contain the channel's
                            // vendor and model names; when there is no channel info, the digitizer
                            // match alone is enough.
                            if (device.DeviceClass == tagDEVCLASS.DEVCLASS_GIGE_VISION_SYSTEM)
                            {
                                VsChannelInfo info = device.GetChannelInfo(channel);
                                if (info != null)
                                {
                                    validcam = CameraIsSameMakeAndModel((string)availcams[i], info);
                                }
                            }

                            if (validcam)
                                camlist.Add((string)availcams[i]);

                        }
                    }
                }
			}
			return camlist;
		}

		//Determins of the GigE device and Camdef are for the same camera make and model
		private bool CameraIsSameMakeAndModel(string camName,VsChannelInfo chanInfo)
		{
			bool ret = false;
			// These are plain substring tests, so a model name that is a prefix of a longer one
			// also matches; CompareCamDefToGigEInfo checks the whole token.
			if(chanInfo != null)
			if(camName.Contains(chanInfo.VendorName) &&
			   camName.Contains(chanInfo.ModelName))
			{
				ret = true;
			}
			return ret;
		}


		//Check camdefs against connected gigE cameras to make sure that 
		//selected camdefs match camera make/model
		public List<GigEChannelConflictDescriptor> VerifyCamdefsAgainstGigECameras(VsDevice dev)
		{
			//Check camdefs against channel info for conflicts.  Store in cconf list
			List<GigEChannelConflictDescriptor> cconf = new List<GigEChannelConflictDescriptor>();
			if (dev != null && dev.DeviceClass == tagDEVCLASS.DEVCLASS_GIGE_VISION_SYSTEM)
			{
				for (int i = 0; i < dev.NumChannels; i++)
				{
					// BAD_DATA is only a starting value; each branch that flags a conflict sets
					// the actual reason.
					CamDefCompareResult reason = CamDefCompareResult.BAD_DATA;
					VsChannelInfo info = dev.GetChannelInfo(i);
					bool hasconflict = false;
					if (info != null)
					{
						reason = CompareCamDefToGigEInfo(_camdef.get_Camera(i), info);
						if (reason != CamDefCompareResult.MATCH)
						{
							hasconflict = true;
						}
					}
					else
					{
						//camera is missing.  Is the camdef for the right digitizer?
						int digModelForCamdef = _camdef.DigTypeForCamera(_camdef.get_Camera(i));
						// A channel with no camera is accepted as long as its camdef targets this
						// device's digitizer.
						if (dev.DigitizerModel != digModelForCamdef)
						{
							hasconflict = true;
							reason = CamDefCompareResult.NO_CAMERA_WRONG_DIGITIZER;
						}
					}


					if (hasconflict)
					{
						string camdefname = _camdef.get_Camera(i);
						// Records the camdef's width and height together with the channel info,
						// which is null for an empty channel.
						GigEChannelConflictDescriptor conflict =
							 new GigEChannelConflictDescriptor(camdefname, i, reason, info,
																this._camdef.ImageWidthForCamera(camdefname),
																this._camdef.ImageHeightForCamera(camdefname));
						cconf.Add(conflict);
					}
				}
			}
			return cconf;
		}

		/// <summary>
		/// Checks vendor, then model, then resolution, and returns the first mismatch. The model
		/// must appear as a whole space-delimited token where it is first found: for the name "V
		/// M10X 640" and model "M10", IndexOf gives 2, the next space after index 5 is at 6, and
		/// the token "M10X" gives WRONG_MODEL. If no space follows, the token runs to the end of
		/// the name. Null info or a null camdef gives BAD_DATA.
		/// </summary>
		private CamDefCompareResult CompareCamDefToGigEInfo(string camDefName, VsChannelInfo gigeInfo)
		{
			CamDefCompareResult result = CamDefCompareResult.MATCH;

			if (gigeInfo != null && this._camdef != null)
			{
				if (camDefName.Contains(gigeInfo.VendorName))
				{
					string strModelName = gigeInfo.ModelName;
					if (camDefName.Contains(strModelName))
					{
						int iLastFS = camDefName.IndexOf(gigeInfo.ModelName);
						int iNextSpace = camDefName.IndexOf(' ', iLastFS + strModelName.Length);
						if (iNextSpace < 0)
							iNextSpace = camDefName.Length;

						string name = camDefName.Substring(iLastFS, iNextSpace - iLastFS);
						if (name == gigeInfo.ModelName)
						{
							int width = this._camdef.ImageWidthForCamera(camDefName);
							int height = this._camdef.ImageHeightForCamera(camDefName);
							if(width == gigeInfo.ImageWidth && height == gigeInfo.ImageHeight)
							{
								result = CamDefCompareResult.MATCH;
							}
							else
							{
								result = CamDefCompareResult.WRONG_RESOLUTION;
							}
						}
						else
						{
							result = CamDefCompareResult.WRONG_MODEL;
						}

					}
					else
					{
						result = CamDefCompareResult.WRONG_MODEL;
					}
				}
				else
				{
					result = CamDefCompareResult.WRONG_VENDOR;
				}
			}
			else
			{
				result = CamDefCompareResult.BAD_DATA;
			}

			return result;

		}



		public List<CamDefConflictDescriptor> VerifyCamdefsAgainstDevice(VsDevice dev)
		{
			List<CamDefConflictDescriptor> cch = new List<CamDefConflictDescriptor>();

			if (dev.DeviceClass != tagDEVCLASS.DEVCLASS_SOFTWARE_EMULATED)
			{
				int numch = dev != null ? dev.NumChannels : _camdef.MaxCameraChannels;
				
				// Candidate replacements are computed once and shared by every conflict
				// descriptor.
				List<string> availcams = GetCamerasForDigitizer(dev);

                for (int i = 0; i < numch; i++)
				{
					string ccdf = _camdef.get_Camera(i);

					int digmodel = _camdef.DigTypeForCamera(ccdf);

					// A channel conflicts when its camdef's digitizer type differs from the
					// device's; unlike in GetCamerasForChannel, a DigitizerModel of 0 is not a
					// wildcard here.
					if (digmodel != dev.DigitizerModel)
					{
						CamDefConflictDescriptor cch_desc = new CamDefConflictDescriptor(i, ccdf,dev,availcams);

						cch.Add(cch_desc);
					}
				}
			}
			return cch;
		}

		//Use the GigE channel info to select the correct GigE camdef for a channel
		public string SelectCamdefForCamera(int channel, VsChannelInfo gigeInfo)
		{
			string selectedCamdef = "";
			try
			{
				// A null camdef or a non-array AvailCameras throws here and is caught below, which
				// leaves the result as an empty string.
				object[] cams = (object[])_camdef.AvailCameras;

				for (int i = 0; i < cams.Length; i++)
				{
					// The first match in AvailCameras order wins, and the channel is set right
					// away.
					if(CompareCamDefToGigEInfo((string)cams[i],gigeInfo) == CamDefCompareResult.MATCH)
					{
						selectedCamdef = (string)cams[i];
						//Set channel immediately
						SetCameraChannel(channel,(string)cams[i]);

						break;
					}
				}

			}
			catch (Exception e)
			{
				Console.WriteLine("Exception thrown in SelectGigECamdef: " + e.Message);
			}

			return selectedCamdef;

		}

		public List<string> GetCamerasForDigitizer(VsDevice dev)
		{
			List<string> compCams = new List<string>();
			if (_camdef != null)
			{
				object[] availcams = (object[])_camdef.AvailCameras;
				for (int j = 0; j < availcams.Length; j++)
				{
					int digtype = _camdef.DigTypeForCamera((string)availcams[j]);

					// Requires an exact digitizer match; 0 is not a wildcard here.
					if (digtype == dev.DigitizerModel)
						compCams.Add((string)availcams[j]);

				}
			}
			return compCams;
		}

		//Returns the first camdef for the digitizer type
		public string GetDefaultCamDefForDig(int digModel)
		{
			object[] availcams = (object[])_camdef.AvailCameras;
			for (int j = 0; j < availcams.Length; j++)
			{
				int digtype = _camdef.DigTypeForCamera((string)availcams[j]);

				if (digtype == digModel)
					return (string)availcams[j];

			}
			// With no match, falls back to the first available camdef whatever its digitizer.
			return (string)availcams[0];
		}

		//Select the named camdef for a channel
		public void SetCameraChannel(int channel, string cameraName)
		{
			if (_camdef == null)
				return;

			_camdef.ChannelSelect(channel, cameraName, 0);

			Step s = _camdef.Parent as Step;
			// Precondition: the camdef's parent must be a Step, because the cast result is used
			// without a check; changes are applied there after the selection.
			s.ApplyChanges(false);
		}

	}

	//Used to provide list of GigE camdef conflicts when opening a job
	public class GigEChannelConflictDescriptor
	{
		public readonly CamDefCompareResult ConflictType;
		public readonly VsChannelInfo GigeInfo;
		public readonly int Channel;
		public readonly string CamdefName;
		public readonly int CamdefWidth;
		public readonly int CamdefHeight;
		/// <summary>
		/// Not set by the constructor, so it starts as false.
		/// </summary>
		bool _useCameraSettings;

		public GigEChannelConflictDescriptor(string camdefName, int channel, CamDefCompareResult conflict,
											 VsChannelInfo gigeInfo, int camdefWidth, int camdefHeight)
		{
			this.ConflictType = conflict;
			this.GigeInfo = gigeInfo;
			this.Channel = channel;
			this.CamdefName = camdefName;
			this.CamdefWidth = camdefWidth;
			this.CamdefHeight = camdefHeight;
		}
		public bool UseCameraSettings
		{
			get { return _useCameraSettings; }
			set { _useCameraSettings = value; }
		}
	}

	public class CamDefConflictDescriptor
	{
		private int _channel;
		private string _camdefName;
		private readonly VsDevice _device;
		private List<string> _availCameras;

		public CamDefConflictDescriptor(int channel, string camdef, VsDevice dev, List<string> availCams)
		{
			this._channel = channel;
			this._camdefName = camdef;
			this._device = dev;
			_availCameras = availCams;
			// Starts as an empty string, not null.
			this.ReplacementCamera = "";
		}

		public string CamDefName 
		{
			get { return _camdefName; }
		}

		public int Channel
		{
			get { return _channel; }
		}

		public string ChannelDisplay
		{
			// Shown 1-based, so channel 0 displays as "1".
			get { return (_channel + 1).ToString(); }
		}

		public List<string> AvailableCameras
		{
            get { return this._availCameras; }
		}

		public VsDevice Device
		{
			get { return _device; }
		}
		public string ReplacementCamera
		{ get; set; }
	}

	public class MissingCamdefDescriptor
	{
		private int _channel;
		private string _missingCamdef;
		private List<string> _availableCameras;
		private string _replacementCamdef = "";

		public MissingCamdefDescriptor(int channelNum, CamDefDm camdef,VsDevice device)
		{
			_channel = channelNum;
			// Keeps the camdef name last saved for this channel, the one that
			// CheckForMissingCamDef found missing.
			_missingCamdef = camdef.LastSavedCamDef(channelNum);
			CamDefUtils cdu = new CamDefUtils(camdef);
			_availableCameras = cdu.GetCamerasForChannel(channelNum,device);
		}

		public int Channel
		{
			get { return this._channel; }
		}

		public string MissingCamDef
		{
			get { return this._missingCamdef; }
		}

		public List<string> AvailableCameras
		{
			get { return this._availableCameras; }
		}

		public string ReplacementCamera
		{
			get { return _replacementCamdef; }
			set { _replacementCamdef = value; }
		}
		/// <summary>
		/// An out-of-range index falls back to the first candidate; with no candidates, the
		/// replacement keeps its previous value.
		/// </summary>
		public void SelectNewCamera(int cameraIndex)
		{
			if(cameraIndex < _availableCameras.Count)
				this._replacementCamdef = _availableCameras[cameraIndex];
			
			else if(_availableCameras.Count > 0)
			{
				this._replacementCamdef = _availableCameras[0];
			}
		}
	}

	public class JobVerificationException : Exception
	{
		public readonly JobVerifyStage Stage;
		public readonly object ErrorData;

		/// <summary>
		/// The message goes to the base Exception, while Stage and ErrorData travel alongside it as
		/// read-only fields.
		/// </summary>
		public JobVerificationException(JobVerifyStage stage, object exceptionData, string errMsg)
			: base(errMsg)
		{
			this.Stage = stage;
			this.ErrorData = exceptionData;
		}
	}

	public class UploadStatusArgs
	{
		public readonly int State;
		public readonly int Progress;
		public readonly string Message;
		public readonly VisionSystemStep UploadedVisionSystemStep;

		/// <summary>
		/// Every value is fixed at construction; uploadedVs is stored as passed.
		/// </summary>
		public UploadStatusArgs(int state, int progress, string message,VisionSystemStep uploadedVs)
		{
			State = state;
			Progress = progress;
			Message = message;
			UploadedVisionSystemStep = uploadedVs;
		}
	}
}
