/*
 * Wraps a single TextCreatType value, which defaults to TextCreatType.None when constructed
 * without arguments.
 */
using System;

namespace MagicTablet.Data
{
    public class CreateType
    {
		public TextCreatType Type { get; set; }

        public CreateType()
        {
            Type = TextCreatType.None;
        }
        public CreateType(TextCreatType typeData)
		{
			Type = typeData;
		}
	}
}
