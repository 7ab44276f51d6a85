/*
 * Checks how the FamilySearch message types serialize under JSON.NET and DataContractSerializer.
 * One test reads a container through JsonFsPersonConverter and writes it back. Another binds a
 * single GEDCOM X JSON body to several response types and checks a request's property names. A
 * third sends token, match and export responses through RoundTrip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using FTM.Services.FamilySearch;
using Gx.Fs.Users;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FTM.Services.Tests
{
	public class FamilySearchTests
	{
		[Fact]
		public void ContainerJsonReadsFsPersonsAndKeepsRootIndex()
		{
			// Two persons with RootIndex 1, so Root must be the second person, whose RESERVED
			// status is expected to read as OrdinanceStatus.Reserved.
			const string json = "{\"Persons\":[{\"OrdinanceStatus\":\"READY\"},{\"OrdinanceStatus\":\"RESERVED\"}],\"RootIndex\":1}";
			// The converter has to produce FsPerson instances so the ordinance status is read; the
			// IsType checks fail if it yields the base person type.
			var container = JsonConvert.DeserializeObject<Container>(json, new JsonFsPersonConverter());
			Assert.Equal(OrdinanceStatus.Ready, Assert.IsType<FsPerson>(container.Persons[0]).OrdinanceStatus);
			Assert.Equal(OrdinanceStatus.Reserved, Assert.IsType<FsPerson>(container.Root).OrdinanceStatus);

			// Root is derived from RootIndex, so it must not be written; RootIndex alone carries
			// the choice and reads back as 1 even without the converter.
			var written = JsonConvert.SerializeObject(container);
			Assert.DoesNotContain("\"Root\"", written);
			Assert.Equal(1, JsonConvert.DeserializeObject<Container>(written).RootIndex);
		}

		[Fact]
		public void GedcomXMessagesUseFamilySearchNames()
		{
			// One body holds every collection (2 persons, 1 relationship, 3 child-and-parents
			// relationships, 1 source description, 1 user); each response type binds the members
			// it declares and JSON.NET ignores the remaining keys.
			const string json = "{\"persons\":[{},{}],\"relationships\":[{}],\"childAndParentsRelationships\":[{},{},{}],\"sourceDescriptions\":[{}],\"users\":[{}]}";
			var person = JsonConvert.DeserializeObject<GetGXPersonResponse>(json);
			var parents = JsonConvert.DeserializeObject<GetGXParentsResponse>(json);
			var spouses = JsonConvert.DeserializeObject<GetGXSpousesResponse>(json);
			Assert.Equal(new[] { 2, 1 }, new[] { person.persons.Count, person.sourceDescriptions.Count });
			Assert.Equal(new[] { 2, 1, 3 }, new[] { parents.persons.Count, parents.relationships.Count, parents.childAndParentsRelationships.Count });
			Assert.Equal(new[] { 2, 1 }, new[] { spouses.persons.Count, spouses.relationships.Count });
			// The lower-case "users" key still has to reach the Users property.
			Assert.Single(JsonConvert.DeserializeObject<GetCurrentUserResponse>(json).Users);

			// Assert.Equal compares sequences in order, so both the lower-case names and their
			// order in the serialized request are fixed.
			var names = JObject.FromObject(new GetPersonMatchesRequest()).Properties().Select(p => p.Name);
			Assert.Equal(new[] { "persons", "relationships", "childAndParentsRelationships", "description", "sourceDescriptions" }, names);
		}

		[Fact]
		public void ResponsesRoundTripOverDataContractSerializer()
		{
			// Only Href and Rel are set on the link, yet the check below expects Method to come
			// back as GET.
			var token = RoundTrip(new CreateTokenResponse
			{
				Token = "token-1",
				User = new User(),
				Links = { new HypermediaLink { Href = "https://fs.example/persons/1", Rel = FsResponse.HypermediaRelationPerson } },
			});
			Assert.Equal("token-1", token.Token);
			Assert.NotNull(token.User);
			var link = Assert.Single(token.Links);
			Assert.Equal(new[] { "GET", "https://fs.example/persons/1", FsResponse.HypermediaRelationPerson }, new[] { link.Method, link.Href, link.Rel });

			var gid = Guid.NewGuid();
			// Only the second person has the Gid, so Root can return it only if RootIndex 1
			// survives the round trip.
			var persons = new List<Ancestry.PersonModel.Person> { new Ancestry.PersonModel.Person(), new Ancestry.PersonModel.Person { Gid = gid } };
			var found = RoundTrip(new FindPersonResponse { Matches = new List<Container> { new Container { Persons = persons, RootIndex = 1 } } });
			Assert.Equal(gid, Assert.Single(found.Matches).Root.Gid);

			// Covers nested dictionaries and tuples of GEDCOM X classes; those classes declare no
			// members, so only keys, tuple strings, the person count, the status and the version
			// are checked.
			var export = RoundTrip(new ExportPersonResponse
			{
				Data = new Ancestry.PersonModel.Container { Persons = persons },
				EntityState = new EntityState { Status = EntityState.Completed },
				Persons = new Dictionary<string, Tuple<Gx.Conclusion.Person, string>> { ["brief"] = Tuple.Create(new Gx.Conclusion.Person(), "P-1") },
				Sources = new Dictionary<string, Gx.Source.SourceDescription> { ["S-1"] = new Gx.Source.SourceDescription() },
				Relations = new Dictionary<string, IDictionary<string, Gx.Conclusion.Relationship>> { ["full"] = new Dictionary<string, Gx.Conclusion.Relationship> { ["R-1"] = new Gx.Conclusion.Relationship() } },
				ChildRelations = new Dictionary<string, IDictionary<string, Gx.Fs.Tree.ChildAndParentsRelationship>> { ["full"] = new Dictionary<string, Gx.Fs.Tree.ChildAndParentsRelationship> { ["C-1"] = new Gx.Fs.Tree.ChildAndParentsRelationship() } },
				Version = "2.0",
			});
			Assert.Equal(new[] { 2, EntityState.Completed }, new[] { export.Data.Persons.Count, export.EntityState.Status });
			Assert.Equal(new[] { "P-1", "S-1", "R-1", "C-1", "2.0" }, new[] { export.Persons["brief"].Item2, export.Sources.Keys.Single(), export.Relations["full"].Keys.Single(), export.ChildRelations["full"].Keys.Single(), export.Version });
			Assert.Single(RoundTrip(new GetCurrentUserResponse { Users = new List<User> { new User() } }).Users);
		}

		/// <summary>
		/// Writes the value with a serializer for its static type T, rewinds, and reads it back, so
		/// the result is built only from what was serialized.
		/// </summary>
		private static T RoundTrip<T>(T value)
		{
			var serializer = new DataContractSerializer(typeof(T));
			using (var stream = new MemoryStream())
			{
				serializer.WriteObject(stream, value);
				// Without rewinding, ReadObject would start at the end of the stream and find
				// nothing to read.
				stream.Position = 0;
				return (T)serializer.ReadObject(stream);
			}
		}
	}
}
