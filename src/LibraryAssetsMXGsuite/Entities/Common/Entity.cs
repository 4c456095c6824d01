/*
 * Base for request objects that check themselves through Validate.
 */
using Entities.Helpers;

namespace Entities.Common
{
    public abstract class Entity
    {
        protected Entity() { }
        public abstract ValidationResult Validate();
    }
}
