using Xunit;

// 窗体是单例，测试依次运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]
