/*
 * JSON request body holding persons, both kinds of relationships, source descriptions and a
 * description string, each bound to its lower-case JSON name. It has no base class, so it carries
 * no hypermedia links.
 */
using System.Collections.Generic;
using Gx;
using Gx.Conclusion;
using Gx.Fs.Tree;
using Gx.Source;
using Newtonsoft.Json;

namespace FTM.Services.FamilySearch
{
    public class GetPersonMatchesRequest
    {
        [JsonProperty("persons")]
        public List<Gx.Conclusion.Person> persons { get; set; }

        [JsonProperty("relationships")]
        public List<Relationship> relationships { get; set; }

        [JsonProperty("childAndParentsRelationships")]
        public List<ChildAndParentsRelationship> childAndParentsRelationships { get; set; }

        /// <summary>
        /// A single free-text string, unlike the list-valued properties around it.
        /// </summary>
        [JsonProperty("description")]
        public string description { get; set; }

        [JsonProperty("sourceDescriptions")]
        public List<SourceDescription> sourceDescriptions { get; set; }
    }
}
