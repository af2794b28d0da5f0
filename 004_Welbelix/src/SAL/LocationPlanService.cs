namespace Welbelix.SAL
{
	using Welbelix;
	using System.ServiceModel;
	using System.Json;
}
