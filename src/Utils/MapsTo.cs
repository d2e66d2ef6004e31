/*
 * Attribute that tags any code element with a DefinitionTypeName, which is fixed at construction
 * and read back through MappingTarget.
 */
using System;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Utils
{
	[AttributeUsage(AttributeTargets.All)]
	public class MapsTo : Attribute
	{ 
		private readonly DefinitionTypeName mappingTarget;

		public MapsTo(DefinitionTypeName mappingTarget)
		{ 
			this.mappingTarget = mappingTarget;
		}

		public DefinitionTypeName MappingTarget 
		{
			get { return mappingTarget; } 
		}
	}
}
