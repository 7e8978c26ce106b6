/// <summary>
/// Lets an object run setup when the game object memory pool wakes it.
/// </summary>
public interface IXGameObjectMemoryPoolInterface
{
	void AwakeFromGameObjectMemoryPool();
}
