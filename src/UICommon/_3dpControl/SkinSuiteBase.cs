/*
 * Base for skin suites: Apply forwards to OnApply, and RegisterAsSkin applies another suite to the
 * same target.
 */
namespace UICommon._3dpControl
{
    using UnityEngine;

    public abstract class SkinSuiteBase
    {
        public virtual string DefaultIdentifier { get; set; }

        public void Apply(GameObject target) => OnApply(target);

        protected abstract void OnApply(GameObject target);

        protected void RegisterAsSkin(GameObject target, SkinSuiteBase skinSuite) => skinSuite.Apply(target);
    }
}
