// The tests share one engine and one scene: they run one at a time, in the "Scene" collection.
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

[CollectionDefinition("Scene")]
public class SceneCollection
{
}
