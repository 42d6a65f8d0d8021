/*
 * Menu groups and their items for Newtonsoft.Json, where the attributes serialize the properties
 * under the JSON names groupTitle, nodes, text and link.
 */
using Newtonsoft.Json;

namespace Now.Entities
{
    public class MainMenuGroup
    {
        [JsonProperty("groupTitle")]
        public string Title { get; set; }
        [JsonProperty("nodes")]
        public MainMenuItem[] Items { get; set; }
    }

    public class MainMenuItem
    {
        [JsonProperty("text")]
        public string Label { get; set; }
        [JsonProperty("link")]
        public string Link { get; set; }
    }
}
