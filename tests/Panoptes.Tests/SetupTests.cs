/*
 * Tests clsSetup's trial licence check and its stored provider order against HKCU\Panoptes, which
 * the constructor clears. The licence tests seed an install date encrypted with clsEncryption
 * under setup.SecKey. They then run IsValidLicence inside WithDialogs and compare both its result
 * and the captions of the windows it opened. The provider tests read the list through
 * ReadProviderListe's ref parameter, on an empty registry or after StoreProviderList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Panoptes;
using Xunit;

public class SetupTests
{
    /// <summary>
    /// The nine providers in the order an empty registry yields; the last test also stores this
    /// full list in reverse.
    /// </summary>
    static readonly string[] Werkseinstellung = { "VLB", "Libri", "KNV", "Abebooks", "ZVAB", "JPC", "EDIS", "Amazon", "Google" };

    public SetupTests()
    {
        TestHelpers.ClearRegistry();
    }

    /// <summary>
    /// Seeds the install date in the form IsValidLicence reads: the short date string encrypted
    /// with the same setup's SecKey.
    /// </summary>
    static void StoreInstallDate(clsSetup setup, DateTime day)
    {
        setup.StoreInstallDate(new clsEncryption().EncryptString(day.ToShortDateString(), setup.SecKey));
    }

    [Fact]
    public void FirstStartStoresTheEncryptedInstallDateAndPassesSilently()
    {
        clsSetup setup = new clsSetup();
        bool valid = false;
        // A first start must open no window at all and still return true.
        Assert.Empty(TestHelpers.WithDialogs(() => valid = setup.IsValidLicence()));
        Assert.True(valid);
        string stored = setup.ReadInstallDate();
        // The stored value differs from today's plain date string but decrypts to it, so the date
        // is kept encrypted.
        Assert.NotEqual(DateTime.Now.ToShortDateString(), stored);
        Assert.Equal(DateTime.Now.ToShortDateString(), new clsEncryption().DecryptString(stored, setup.SecKey));
    }

    // Day 30 of the trial passes with a reminder, day 31 is refused, a date in the future too.
    [Theory]
    [InlineData(-29, true, "Entschuldigung")]
    [InlineData(-30, false, "Entschuldigung")]
    [InlineData(5, false, "Aber, Aber!")]
    public void TrialRules(int installedDaysFromToday, bool expected, string caption)
    {
        clsSetup setup = new clsSetup();
        StoreInstallDate(setup, DateTime.Today.AddDays(installedDaysFromToday));
        // valid starts opposite to the expected result, so the test fails if IsValidLicence never
        // assigns it.
        bool valid = !expected;
        Assert.Equal(new[] { caption }, TestHelpers.WithDialogs(() => valid = setup.IsValidLicence()));
        Assert.Equal(expected, valid);
    }

    [Fact]
    public void AWrongLicenceCodeIsRefusedWithinTheTrial()
    {
        clsSetup setup = new clsSetup();
        StoreInstallDate(setup, DateTime.Today);
        setup.StoreLicensee("Max Mustermann");
        setup.StoreLicenseCode("1234-5678");
        bool valid = true;
        // The install date is today, well inside the trial, yet a wrong code gives the same
        // caption as an expired trial and returns false.
        Assert.Equal(new[] { "Entschuldigung" }, TestHelpers.WithDialogs(() => valid = setup.IsValidLicence()));
        Assert.False(valid);
    }

    [Fact]
    public void AnEmptyRegistryGivesTheFactoryOrder()
    {
        List<struProvider> lst = null;
        new clsSetup().ReadProviderListe(ref lst);
        Assert.Equal(Werkseinstellung, lst.Select(p => p.Provider));
        // On an empty registry JPC and EDIS both get position 6, so positions run 1 to 8 over nine
        // entries.
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 6, 7, 8 }, lst.Select(p => p.Position));
    }

    [Fact]
    public void AStoredOrderIsReadBackForAllNine()
    {
        clsSetup setup = new clsSetup();
        // Stores VLB at position 9 down to Google at 1, the reverse of the order an empty registry
        // gives.
        setup.StoreProviderList(Werkseinstellung.Select((name, i) => setup.newProvider(name, 9 - i)).ToList());

        clsSetup nextStart = new clsSetup();
        List<struProvider> lst = null;
        nextStart.ReadProviderListe(ref lst);
        // Reading twice into the same list on a new instance must still give exactly nine entries,
        // so the second read does not append to the first.
        nextStart.ReadProviderListe(ref lst);
        Assert.Equal(Werkseinstellung.Reverse(), lst.OrderBy(p => p.Position).Select(p => p.Provider));
    }
}
