using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class RuleTests
{
    [Fact]
    public void TimesTablesOffersSixDistinctWrongProducts()
    {
        var tables = new GameObject("Tables").AddComponent<Tables>();
        for (int seed = 0; seed < 50; seed++)
        {
            UnityEngine.Random.seed = seed;
            Tables.lans = 12;
            tables.values = new float[7];
            tables.getProduct();
            var products = tables.values.Skip(1).ToList();
            Assert.Equal(6, products.Distinct().Count());
            Assert.DoesNotContain(12f, products);
        }
    }
}
