/*
 * Shows that ObjectUtil.GetSingleAttribute reads RuleProviderTargetedSetAttribute only from the
 * object's own class. A marked provider yields Demonweb and an unmarked one yields null. A
 * subclass of the marked provider also yields null, so this lookup does not pick the attribute up
 * from a base class.
 */
using com.galvenex.WelnoVan.Infrastructure.Attributes;
using com.galvenex.WelnoVan.Infrastructure.Utility;
using Xunit;
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;

namespace com.galvenex.WelnoVan.Infrastructure.Tests
{
    public class RuleProviderTargetedSetTests
    {
        [RuleProviderTargetedSet(Set.Demonweb)]
        private class DemonwebRuleProvider { }

        private class DerivedRuleProvider : DemonwebRuleProvider { }

        private class UntargetedRuleProvider { }

        [Fact]
        public void ReadsTheTargetedSetOfTheProviderItself()
        {
            Assert.Equal(Set.Demonweb, ObjectUtil.GetSingleAttribute<RuleProviderTargetedSetAttribute>(new DemonwebRuleProvider()).TargetedSet);
            Assert.Null(ObjectUtil.GetSingleAttribute<RuleProviderTargetedSetAttribute>(new UntargetedRuleProvider()));
            Assert.Null(ObjectUtil.GetSingleAttribute<RuleProviderTargetedSetAttribute>(new DerivedRuleProvider()));
        }
    }
}
