-- Rola i bazy programu (synchronizacja) i testów (synchronizacja_test); schemat tworzy program przy starcie.
DO $$ BEGIN
  IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'synchronizacja') THEN
    CREATE ROLE synchronizacja LOGIN PASSWORD 'synchronizacja';
  END IF;
END $$;
SELECT 'CREATE DATABASE ' || nazwa || ' OWNER synchronizacja' FROM (VALUES ('synchronizacja'), ('synchronizacja_test')) AS b(nazwa)
WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = nazwa)\gexec
