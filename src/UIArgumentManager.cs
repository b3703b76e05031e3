using UnityEngine;

/// <summary>
/// Game class.
/// </summary>
public class UIArgumentManager
{

	//标准分辨率
	public const int STANDARD_WIDTH = 750;
	public const int STANDARD_HEIGHT = 1334;

	public UIArgumentManager()	
	{

	}

	/// <summary>
	/// Screen height/ UI height.
	/// </summary>
	/// <value>The screen to U.</value>
	public static float ScreenToUIScaleSize
	{
		get{
			return ( float ) UIArgumentManager.STANDARD_HEIGHT / Screen.height  ;
		}
	}

	/// <summary>
	/// 根据屏幕获取UI的真实尺寸
	/// </summary>
	/// <value>The U tos screen.</value>
	public static float UIToScreenScaleSize {
		get{
			return ( float ) Screen.height  / UIArgumentManager.STANDARD_HEIGHT  ;
		}
	}

	/// <summary>
	/// float Get私有的
	/// </summary>
	/// <value>The worl d_ start p.</value>
	private static Vector2 worldStartPosiont
	{
		get{
			return ( Vector2 ) UICamera.currentCamera.ScreenToWorldPoint( new Vector3 ( 0 , 0 , 0 ) );
		}
	}
	/// <summary>
	/// 获取Widget的直接size
	/// </summary>
	/// <returns>The world size.</returns>
	/// <param name="size">Size.</param>
	public static Vector2 GetWorldSize( Vector2 size  )
	{
		size *= UIToScreenScaleSize;
		Vector2 newPos = ( Vector2 ) UICamera.currentCamera.ScreenToWorldPoint( new Vector3 ( size.x , size.y , 0  ) ) ;
		
		//根据比率得到 新的size
		return newPos - worldStartPosiont;
	}

	/// <summary>
	/// Gets the size of the world.
	/// </summary>
	/// <returns>The world size.</returns>
	/// <param name="w">The width.</param>
	/// <param name="h">The height.</param>
	public static Vector2 GetWorldSize(int w , int h)
	{
		return GetWorldSize ( new Vector2( w , h )  ) ;
	}

	/// <summary>
	/// Width x Height
	/// </summary>
	/// <returns>The UI screen size.</returns>
	public static Vector2 GetUIScreenSize() 
	{
		Vector2 size = new Vector2 (Screen.width ,Screen.height ) ;
		return size / UIToScreenScaleSize;
	}

	/// <summary>
	/// 屏幕比率
	/// </summary>
	/// <value>The fl t screen scale.</value>
	public static float fltScreenScale
	{
		get{
			float fltWidth = ( float ) ( UIArgumentManager.STANDARD_WIDTH )/ UIArgumentManager.STANDARD_HEIGHT;
			if( fltWidth > ( float ) Screen.width / Screen.height )
			{
				return  fltWidth / ( ( float ) Screen.width / Screen.height );
			}else{
				return  1 ;
			}
		}
	}
	
}
