using Byte.CommonResources;
using Byte.ORM;
using Xunit;

namespace CommonResources.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void CommonTextIsReadFromResx()
        {
            Assert.Equal("Class {0} not found", Res_CommonResources.Class_0_NotFound);
            Assert.Equal("Exit", CommonConstants.STR_Выход);
        }
    }
}
