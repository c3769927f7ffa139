/*
 * Contract for a player's holdings keyed by WealthType: get, set, consume or add amounts locally,
 * check or give enchants, and track LastHeartIncrease.
 */
using System;

public interface PlayerWealth
{
	int Get(WealthType resourceType);

	void Set(WealthType resourceType, int amount);

	bool HasEnchant(WealthType itemType);

	void GiveEnchant(WealthType itemType);

	bool Consume(WealthType resourceType, int value, TransactionType type);

	DateTime LastHeartIncrease
	{
		get;
		set;
	}

	void AddLocally(WealthType key, int amount, TransactionType txType, DateTime when);
}
