/*
 * Checks JSON mapping into OlxUser. A full profile fills every asserted field, and a bare profile
 * leaves the absent fields at their defaults.
 */
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
    public class OlxUserTests
    {
        [Fact]
        public void ProfileJsonReadsIntoOlxUser()
        {
            // Empty objects are enough for images and showroom_address, since the test only counts
            // them or checks them for null.
            var user = JsonConvert.DeserializeObject<OlxUser>(
                "{\"data\":{\"id\":42,\"name\":\"Ana\",\"phone\":\"0912345678\",\"has_phone\":true,\"is_business\":true," +
                "\"images\":[{},{}],\"showroom_address\":{},\"locations\":[{\"city\":\"Lima\"}]}}");

            Assert.Equal(42, user.data.id);
            Assert.Equal("Ana", user.data.name);
            Assert.Equal("0912345678", user.data.phone);
            Assert.True(user.data.has_phone);
            Assert.True(user.data.is_business);
            Assert.Equal(2, user.data.images.Length);
            Assert.NotNull(user.data.showroom_address);
            Assert.NotNull(user.data.locations);

            // Absent keys give null for reference fields and false for has_phone.
            var bare = JsonConvert.DeserializeObject<OlxUser>("{\"data\":{\"id\":7,\"name\":\"Bo\"}}");
            Assert.Null(bare.data.phone);
            Assert.Null(bare.data.images);
            Assert.False(bare.data.has_phone);
        }
    }
}
