/*
 * Fixes how the person model picks its derived members: Container.Root follows a priority of valid
 * RootIndex, then the first tree member's root person, then the first person. Person's Birth,
 * Death, Gender and Name shortcuts return the first matching entry.
 */
using System;
using System.Collections.Generic;
using Ancestry.PersonModel;
using Xunit;

namespace FTM.Services.Tests
{
	public class ModelTests
	{
		[Fact]
		public void RootFollowsRootIndexThenTreeRootThenFirstPerson()
		{
			var first = new Person { Gid = Guid.NewGuid() };
			var second = new Person { Gid = Guid.NewGuid() };
			var third = new Person { Gid = Guid.NewGuid() };
			// RootIndex 2 within a three-person list selects the third person directly.
			var container = new Container { Persons = new List<Ancestry.PersonModel.Person> { first, second, third }, RootIndex = 2 };
			Assert.Same(third, container.Root);

			// RootIndex 3 is out of range for three persons, so Root must fall back to the person
			// whose Gid matches the first tree member's RootPersonGid.
			container.RootIndex = 3;
			container.Trees = new List<Tree> { new Tree { Members = new List<Member> { new Member { RootPersonGid = second.Gid } } } };
			Assert.Same(second, container.Root);

			// With no trees and no valid index the first person wins; an empty list then gives
			// null.
			container.Trees = null;
			Assert.Same(first, container.Root);

			container.Persons.Clear();
			Assert.Null(container.Root);
		}

		[Fact]
		public void VitalsTakeTheFirstOfTheirKind()
		{
			var birth = new Event { Type = EventType.Birth };
			var death = new Event { Type = EventType.Death };
			var gender = new Gender();
			var name = new Name();
			// Events are out of order and Birth is duplicated, so each shortcut must return the
			// first event of its kind, not the first in the list.
			var person = new Person
			{
				Events = new List<Event> { death, birth, new Event { Type = EventType.Birth } },
				Genders = new List<Gender> { gender, new Gender() },
				Names = new List<Name> { name, new Name() },
			};
			Assert.Same(birth, person.Birth);
			Assert.Same(death, person.Death);
			Assert.Same(gender, person.Gender);
			Assert.Same(name, person.Name);

			// Events and Names stay null here while Genders is empty, so the shortcuts must handle
			// both null and empty lists.
			var empty = new Person { Genders = new List<Gender>() };
			Assert.Null(empty.Birth);
			Assert.Null(empty.Death);
			Assert.Null(empty.Gender);
			Assert.Null(empty.Name);
		}
	}
}
