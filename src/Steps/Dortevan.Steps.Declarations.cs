namespace Dortevan.Steps
{
	// Declarations that the helpers name and that stand nowhere else: their members are the ones
	// that a line of the code reads.

	// I/O point types of an I/O word (IoUtils) and of IOConnection's points; the values are those
	// of AvpIOType. Output is the device's digital I/O, VIOINPUT its virtual I/O.
	public enum VsIoType
	{
		Physical = 1,
		Output = 1,
		VIOINPUT = 2,
		Virtual = 2,
		Sensor = 3,
		Strobe = 4,
		SerialTrigger = 11,
	}

	// How a job's camera definition compares with a channel's camera (CamDefUtils).
	public enum CamDefCompareResult
	{
		MATCH,
		BAD_DATA,
		WRONG_VENDOR,
		WRONG_MODEL,
		WRONG_RESOLUTION,
		NO_CAMERA_WRONG_DIGITIZER,
	}

	// The stage of a job's verification at which a JobVerificationException is thrown.
	public enum JobVerifyStage
	{
	}
}
