/*
 * Checks with xUnit that DecryptString reverses EncryptString, also for empty and non-ASCII text,
 * and that encryption is deterministic for a given key but differs between keys.
 */
using Panoptes;
using Xunit;

public class EncryptionTests
{
    [Fact]
    public void DecryptGivesBackWhatWasEncrypted()
    {
        clsEncryption enc = new clsEncryption();
        Assert.Equal("", enc.DecryptString(enc.EncryptString("", "antiquar"), "antiquar"));
        Assert.Equal("Grüße, Jörg", enc.DecryptString(enc.EncryptString("Grüße, Jörg", "antiquar"), "antiquar"));
    }

    [Fact]
    public void SameInputGivesSameOutputAndAnotherKeyAnother()
    {
        clsEncryption enc = new clsEncryption();
        string once = enc.EncryptString("Max Mustermann", "Schlüssel");
        Assert.NotEqual("Max Mustermann", once);
        // Repeated calls give equal output because the IV comes from the key, not from random
        // data.
        Assert.Equal(once, enc.EncryptString("Max Mustermann", "Schlüssel"));
        Assert.NotEqual(once, enc.EncryptString("Max Mustermann", "Schlüssel2"));
    }
}
