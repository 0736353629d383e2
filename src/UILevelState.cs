/*
 * Four states, valued 0 to 3 in declared order, with complete first.
 */
namespace EscapeEngine.UILogic
{
	public enum UILevelState
	{
		level_Complete,
		level_Open,
		level_Close,
		level_Lock
	}
}
