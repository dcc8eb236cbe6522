namespace Mobile.Tests
{
}
