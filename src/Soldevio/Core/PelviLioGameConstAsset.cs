/*
 * Holds the ResType enum: ModelUI, Effect, Model and Other.
 */
namespace Soldevio.Core
{
    public class PelviLioGameConstAsset
    {
        public enum ResType
        {
            ModelUI,
            Effect,
            Model,
            Other
        }
    }
}
