/*
 * Checks that FeatureMappings loads a mapping file by its constructor's rules and matches codes
 * with case.
 */
using System.IO;
using Xunit;

namespace ITL_Feature_Mapper.Tests
{
    public class FeatureMappingsTests
    {
        [Fact]
        public void LoaderSkipsBlankLinesTrimsAndKeepsTheLaterDuplicate()
        {
            string file = Path.GetTempFileName();
            // The second A line must win, "X,Y,Z" keeps "Y,Z" after its first comma, and the
            // spaces round C and "D E" are trimmed.
            File.WriteAllText(file, "A,B\n\n   \n  C , D E \nA,F\nX,Y,Z\n");
            FeatureMappings mappings = new FeatureMappings(file);
            File.Delete(file);

            string mapped;
            Assert.True(mappings.GetMap("A", out mapped));
            Assert.Equal("F", mapped);
            Assert.True(mappings.GetMap("C", out mapped));
            Assert.Equal("D E", mapped);
            Assert.True(mappings.GetMap("X", out mapped));
            Assert.Equal("Y,Z", mapped);
            Assert.False(mappings.GetMap("a", out mapped));
        }
    }
}
