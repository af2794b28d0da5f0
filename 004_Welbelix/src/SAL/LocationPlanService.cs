namespace Welbelix.SAL
{
	using Welbelix;
}
