namespace Soldevio.Xml
{
}
