#!/usr/bin/env bash
# ./synchronizacja.sh test                 build and run the tests (under Xvfb)
# ./synchronizacja.sh start [SzablonyPanel]  build and start the program with the stand-ins and the SMTP server
set -euo pipefail
cd "$(dirname "$0")"
pg_ctlcluster 15 main status >/dev/null || pg_ctlcluster 15 main start
su postgres -c "psql -q" < db/baza.sql
case "${1:-}" in
  test)
    xvfb-run -a dotnet test tests
    ;;
  start)
    shift
    dotnet build src
    pgrep -f "serwery_http.py panel" >/dev/null || python3 stubs/serwery_http.py panel 8765 >/tmp/panel.log 2>&1 &
    pgrep -f "serwery_http.py sms" >/dev/null || python3 stubs/serwery_http.py sms 8766 >/tmp/sms.log 2>&1 &
    pgrep -f "smtpd" >/dev/null || python3 -u -m smtpd -n -c DebuggingServer 127.0.0.1:8025 >/tmp/smtp.log 2>&1 &
    LANG=pl_PL.UTF-8 mono src/bin/Debug/net48/Synchronizacja.exe "$@"
    ;;
  *)
    sed -n '2,3p' "$0"
    exit 1
    ;;
esac
