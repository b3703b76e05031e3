/*
 * Declares a delegate that receives a single Texture argument.
 */
using UnityEngine;

namespace Soldevio.Core
{
	public delegate void TextureLoadedCall(Texture tex);
}
