/*
 * Runs every state plus the undefined 9, expecting the frame sprite on both frame and button, then
 * the caption, and the image unchanged at 160x90.
 */
using Xunit;

public class LevelTileTests
{
	[Theory]
	[InlineData( "level_Complete", "level_Complete, frame_complete, frame_complete" )]
	[InlineData( "level_Open", "level_Open, frame, frame" )]
	[InlineData( "level_Close", "level_Close, frame_close, frame_close" )]
	[InlineData( "level_Lock", "level_Lock, frame_lock, frame_lock" )]
	[InlineData( "9", "9, , " )]
	public void SetsStateCaptionAndImage( string state, string art )
	{
		Assert.Equal( art + ", Level 3, cellar 160x90", Program.Run( state, "Level 3", "cellar" ) );
	}
}
