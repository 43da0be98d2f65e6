namespace Midelor.DFShared
{
}
