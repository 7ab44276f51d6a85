/*
 * Json.NET creation converter that builds an FsPerson whenever it is asked for a person-model
 * Person, so OrdinanceStatus can be filled.
 */
using System;
using Ancestry.PersonModel;
using Newtonsoft.Json.Converters;

namespace FTM.Services.FamilySearch
{
	public class JsonFsPersonConverter : CustomCreationConverter<Ancestry.PersonModel.Person>
	{
		public override Ancestry.PersonModel.Person Create(Type objectType)
		{
			return new FsPerson();
		}
	}
}
