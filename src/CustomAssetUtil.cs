/// <summary>
/// Custom asset utilities.
/// </summary>
public class CustomAssetUtil
{
}
