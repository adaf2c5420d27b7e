#!/usr/bin/env bash
# Installs mono, Xvfb and MariaDB, starts MariaDB and loads the schema (run as root).
set -e
cd "$(dirname "$0")"
export DEBIAN_FRONTEND=noninteractive
apt-get update
apt-get install -y mono-complete xvfb mariadb-server
service mariadb start
mariadb < src/hafta8_16_2.sql
# Form1.cs logs in over TCP as root with this password
mariadb -e "ALTER USER root@localhost IDENTIFIED VIA unix_socket OR mysql_native_password USING PASSWORD('<PASSWORD>');"
