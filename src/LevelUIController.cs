/*
 * Drives the look of one level button: it stores the level's state and maps each state to a frame
 * sprite name, written both to the optional frame sprite and to the UIButton's normal sprite. It
 * also sets the caption text and swaps the background sprite.
 */
using UnityEngine;

namespace EscapeEngine.UILogic
{
	public class LevelUIController : MonoBehaviour {
	
		[SerializeField]
		private UISprite frame;
	
		[SerializeField]
		private UISprite levelImage;
	
		[SerializeField]
		private UILabel caption;
	
		/// <summary>
		/// Starts as level_Close until SetLevelState runs; GetLevelState returns only this stored
		/// value.
		/// </summary>
		private UILevelState levelState = UILevelState.level_Close;
	
		public void SetLevelState( UILevelState currentLevelState )
		{
			this.levelState = currentLevelState;
			
			// A UIButton must sit on the same GameObject, since every listed case writes its
			// normalSprite.
			UIButton currentButton = GetComponent<UIButton>();
			// A state with no case here is still stored but leaves both sprites unchanged.
			switch( currentLevelState )
			{
				case UILevelState.level_Complete:
				{
					if (frame != null)	
					{
						frame.spriteName = "frame_complete";
					}
									
					currentButton.normalSprite = "frame_complete";
				}
				break;
				
				case UILevelState.level_Open:
				{
					if (frame != null)	
					{
						frame.spriteName = "frame";
					}
					
					currentButton.normalSprite = "frame";
				}
				break;
				
				case UILevelState.level_Close:
				{
					if (frame != null)	
					{
						frame.spriteName = "frame_close";
					}
					
					currentButton.normalSprite = "frame_close";
				}
				break;				
				
				case UILevelState.level_Lock:
				{
					if (frame != null)	
					{
						frame.spriteName = "frame_lock";
					}
					
					currentButton.normalSprite = "frame_lock";
				}
				break;
			}
		}
		
		public UILevelState GetLevelState()
		{
			return this.levelState;
		}
	
		public void SetLevelCaption( string strCaption )
		{
			caption.text = strCaption;
		}
	
		public void SetBackgroundImage( string imgAtlasName, bool bSizeAsInPrefab )
		{			
			// The size is read before the sprite swap so that, when bSizeAsInPrefab is true, the
			// width and height are put back if assigning spriteName changed them.
			int width = levelImage.width;
			int height = levelImage.height;
			
			levelImage.spriteName = imgAtlasName;
			
			if (bSizeAsInPrefab)
			{
				levelImage.width = width;
				levelImage.height = height;
			}
		}
	}
}
