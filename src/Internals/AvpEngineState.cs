/*
 * Defines five named states, numbered from zero in declaration order.
 */
namespace Dortevan.Internals;

public enum AvpEngineState
{
	/// <summary>
	/// Being zero, this is the default value of the enum.
	/// </summary>
	ESTA_UNINIT,
	ESTA_RUNNING,
	ESTA_STOPPED,
	ESTA_PAUSED,
	ESTA_TERMINATED
}
