/*
 * Defines the codes used by the step and datum wrappers: step categories, step state flags, value
 * options, find modes and datum categories.
 */
namespace Dortevan.Steps
{
	/// <summary>
	/// Category values are distinct powers of two, so they combine with OR. For example, S_PREPROC
	/// | S_SETUP is 5, and S_ALL, which is -1, matches every bit.
	/// </summary>
	public enum EnumAvpStepCategory
	{
		
		S_PREPROC = 1,
		
		S_POSTPROC = 2,
		
		S_SETUP = 4,
		
		S_PART = 8,
		
		S_RESOURCE = 16,
		
		S_PRIVATE = 4096,
		
		S_ALL = -1,
	}
	
	public enum EnumAvpStepStateFlags
	{
		
		SF_TRAINABLE = 1,
		
		SF_TRAINED = 2,
		
		SF_PARTCREATE = 4,
		
		SF_STOP_ON_TRAIN = 8,
		
		SF_IS_EMBEDDED = 16,
		
		SF_THREADED = 32,
		
		SF_NEED_STAT_TRAIN = 64,
		
		SF_CAN_TUNE_PARAMS = 128,
		
		SF_DIRTY = 256,
		
		SF_ENABLED = 512,
		
		SF_INCLUDED_IN_RESULTS = 1024,
		
		SF_USES_MONSTER = 2048,
		
		SF_VIRGIN = 4096,
		
		SF_FIELD = 8192,
		
		SF_DISABLE_PRECHECK = 16384,
		
		SF_UNTRAINABLE = 1048576,
		
		SF_CAN_RUN_UNTRAINED = 2097152,
	}
	
	public enum EnumAvpDmValueOption
	{
		
		DMV_NONE = 0,
		
		DMV_CALIBRATEDSPACE = 1,
	}
	
	public enum EnumAvpFindOption
	{
		
		FIND_BY_TYPE = 0,
		
		FIND_BY_USERNAME = 1,
		
		FIND_BY_SYMNAME = 2,
	}
	
	/// <summary>
	/// Datum categories start at bit 16, which is 65536, so they never overlap the low step bits.
	/// D_ALL is -1, which covers them all.
	/// </summary>
	public enum EnumAvpDatumCategory
	{
		
		D_INPUT = 65536,
		
		D_OUTPUT = 131072,
		
		D_RESOURCE = 262144,
		
		D_DEBUG = 524288,
		
		D_WORKSHEET = 1048576,
		
		D_PRIVATE = 268435456,
		
		D_ALL = -1,
	}
}
