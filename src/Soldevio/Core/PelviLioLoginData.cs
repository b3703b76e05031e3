/*
 * Plain data holder with a float strTime and three strings: message, stack and result.
 */
namespace Soldevio.Core
{
    public class PelviLioLoginData
    {
        public float strTime;
        public string strMessage;
        public string strStack;
        public string result;
    }
}
