/*
 * Unit tests for account type names, lookup tables, the payer roster store, version comparison and
 * account checks. Each test builds plain objects or calls static helpers directly, and the tests
 * share no state.
 */
using System.Collections.Generic;
using Xunit;

namespace PriviLor.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Rebuilds an account type name from the two flags, bank part first and city part second.
        /// The tests use it to check stored names against IsSameBank and IsSameCity.
        /// </summary>
        private static string TypeName(bool sameBank, bool sameCity)
        {
            return (sameBank ? "本行" : "跨行") + (sameCity ? "同城" : "异地");
        }

        [Fact]
        public void TypeNamesAgreeWithTheSameCityAndSameBankFlags()
        {
            // For each code, the name must agree with the flags, and getTranTypeCode must map that
            // name back to the same code.
            foreach (int code in new[] { 0, 1, 2, 4 })
            {
                Record record = new Record { ReceiverAccountType = code };
                Assert.Equal(TypeName(record.IsSameBank, record.IsSameCity), record.ReceiverAccountTypeName);
                Assert.Equal(code, CommonLib.getTranTypeCode(record.ReceiverAccountTypeName));
            }
            var similar = new Dictionary<int, string>
            {
                { Receiver.similarType.localAccount, "本行同城" },
                { Receiver.similarType.nonlocalAccount, "本行异地" },
                { Receiver.similarType.otherGZBankAccount, "跨行同城" },
                { Receiver.similarType.allGZBankAccount, "跨行异地" }
            };
            // Each similarType constant must give its fixed name, and that name must also agree
            // with the receiver's flags.
            foreach (var pair in similar)
            {
                Receiver receiver = new Receiver { AccountType = pair.Key };
                Assert.Equal(pair.Value, receiver.AccountTypeName);
                Assert.Equal(TypeName(receiver.IsSameBank, receiver.IsSameCity), receiver.AccountTypeName);
            }
        }

        [Fact]
        public void LookupsGiveEmptyOrZeroForUnknownValues()
        {
            Assert.Equal("广东", CommonLib.GetProvinceName("44"));
            Assert.Equal(11, CommonLib.GetProvinceCode("北京"));
            Assert.Equal("", new Receiver().ProvinceName);
            // Province lookup matches whole names only, so a name with an extra suffix gives 0.
            Assert.Equal(0, CommonLib.GetProvinceCode("广东省"));
            Assert.Equal("", new Record().CurrencyName);
            Assert.Equal("RMB", CommonLib.GetCurrencyCode(CommonLib.CurrTypeNameArray[0]));
            // A partial type name gives code 0, and a code outside the table gives an empty name.
            Assert.Equal(0, CommonLib.getTranTypeCode("同城"));
            Assert.Equal("", CommonLib.GetTranTypeName(5));
        }

        [Fact]
        public void RosterStoreSkipsDuplicatesAndChangesByIndex()
        {
            int saves = 0;
            // The callback counts saves, and the steps below are expected to trigger it five times
            // in all.
            PayerStore store = new PayerStore(() => saves++);
            Assert.True(store.Add(new Payer { Account = "1", Name = "A" }));
            Assert.False(store.Add(new Payer { Account = "1", Name = "B" }));
            store.Add(new Payer { Account = "2", Name = "C" });
            Assert.Equal(2, store.Count());
            // A payer given only an Account, with no Index, is not removed.
            Assert.False(store.Remove(new Payer { Account = "2" }));

            // Update replaces the entry at Index 2 and Remove drops Index 1. After Refresh the one
            // payer left has account "3" and index 1, so indices are renumbered from 1.
            store.Update(new Payer { Index = 2, Account = "3", Name = "D" });
            store.Remove(new Payer { Index = 1 });
            Payer left = store.Refresh()[0];
            Assert.Equal("3", left.Account);
            Assert.Equal(1, left.Index);
            Assert.Equal(5, saves);
        }

        [Fact]
        public void VersionsCompareByNumberAndMissingPartsCountAsZero()
        {
            Assert.True(StringUtils.VersionCompare("1.0.0.9", "1.0.0.10"));
            Assert.False(StringUtils.VersionCompare("1.2", "1.2.0.0"));
            Assert.False(StringUtils.VersionCompare("2.0", "1.9"));
            Assert.True(StringUtils.isVersionEarly("1.9", "1.10"));
            // Given the assembly's own version, the helper must report that version as not
            // earlier.
            Assert.False(StringUtils.isCurrentVersionEarly(typeof(Store).Assembly.GetName().Version.ToString()));
        }

        [Fact]
        public void AccountsAreAtMostTwentyDigits()
        {
            // Twenty digits pass, twenty-one fail, and a hyphen makes an account invalid.
            Assert.True(AccountUtils.isValidAccount("12345678901234567890"));
            Assert.False(AccountUtils.isValidAccount("123456789012345678901"));
            Assert.False(AccountUtils.isValidAccount("6222-01"));
        }
    }
}
