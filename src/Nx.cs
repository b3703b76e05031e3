namespace Nx
{
}
